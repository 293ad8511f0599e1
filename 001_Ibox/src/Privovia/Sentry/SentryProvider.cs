/*
 * Base error reporter wrapping a RavenClient. Prepare creates the client for a DSN and hooks
 * platform handlers, and Stop drops the client and unhooks them. Every capture first calls
 * RefreshEnvironment, so environment, release and tags describe the current state. While no client
 * exists, captures, tag changes and environment and release assignments are silently skipped.
 */
using System;
using System.Collections.Generic;
using SharpRaven.PCL;
using SharpRaven.PCL.Data;
using Privovia;

namespace Privovia.Sentry
{
    public abstract class SentryProvider
    {
        private RavenClient Client;

        public string DSN { get; private set; }

        /// <summary>
        /// Returns null and ignores assignments while the provider is not prepared.
        /// </summary>
        public string Environment {
            
            get { return Client?.Environment; }
            set {
                if (Client == null) return;
                Client.Environment = value;
            }
        }

        public string Release{
            get { return Client?.Release; }
            set {
                if (Client == null) return;
                Client.Release = value;
            }
        }

        public const string KEY_ERROR_REPORTS_ENABLED = "enable_error_reports";

        /// <summary>
        /// Tag names attached to reports; the subclass sets their values in RefreshEnvironment.
        /// </summary>
        public const string TAG_PERMISSION = "permission_level";
        public const string TAG_RESOLUTION = "resolution";
        public const string TAG_DEVICE_MODEL = "device_model";
        public const string TAG_IBOX_UID = "ibox_uid";
        public const string TAG_ORIENTATION = "screen_orientation";

        private bool isSetupDone;

        protected abstract void PrepareForOS();
        
        protected abstract void StopForOS();


        /// <summary>
        /// Calling this again switches to the new DSN. The old setup is stopped first, so the
        /// platform handler is not hooked twice.
        /// </summary>
        public void Prepare(string dsn)
        {
            // stop if necessary
            if (isSetupDone)
                Stop();

            // prepare for new loading
            DSN = dsn;
            Client = new RavenClient(DSN);

            PrepareForOS();
            isSetupDone = true;
        }

        public void Stop()
        {
            if (!isSetupDone)
                return;

            Client = null;

            StopForOS();
            isSetupDone = false;
        }


        public void Capture(Exception exception)
        {
            var anEvent = new SentryEvent(exception);
            Capture(anEvent);
        }

        public void Capture(string message)
        {
            var sentryMessage = new SentryMessage(message);
            var anEvent = new SentryEvent(sentryMessage);
            Capture(anEvent);
        }

        public void Capture(string format, params object[] parameters)
        {
            var sentryMessage = new SentryMessage(format, parameters);
            var anEvent = new SentryEvent(sentryMessage);
            Capture(anEvent);
        }

        /// <summary>
        /// It is async void, so the caller cannot await it, and exceptions from the send are not
        /// passed back to the caller.
        /// </summary>
        public async void CaptureExceptionAsync(Exception exception, string message = null, ErrorLevel level = ErrorLevel.Error, IDictionary<string, string> tags = null, object extra = null)
        {
            RefreshEnvironment();
            if(Client != null)
                await Client.CaptureExceptionAsync(exception, message, level, tags, null, extra);
        }

        public abstract void RefreshEnvironment();

        /// <summary>
        /// Adds only when the key is absent, so a new value for an existing tag is ignored until
        /// RemoveTag is called; without a client nothing happens.
        /// </summary>
        public void AddTag(string key, string value)
        {
            if(Client?.Tags.ContainsKey(key) == false)
                Client?.Tags?.Add(key, value);
        }

        /// <summary>
        /// Returns false both when the key was absent and when there is no client.
        /// </summary>
        public bool RemoveTag(string key)
        {
            return Client?.Tags?.Remove(key) ?? false;
        }

        /// <summary>
        /// All public Capture overloads end here, so the environment is refreshed for each event.
        /// </summary>
        private void Capture(SentryEvent anEvent)
        {
            RefreshEnvironment();
            Client?.Capture(anEvent);
        }

        protected SentryProvider() { }
    }
}
