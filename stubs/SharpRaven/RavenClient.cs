// Stand-in for the SharpRaven error-reporting client (an outside service this machine can't
// reach): it keeps the events its clients are given in Captured, with the environment, release
// and tags they were sent with, and sends nothing.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SharpRaven.PCL.Data;

namespace SharpRaven.PCL
{
    public class RavenClient
    {
        public string Dsn { get; private set; }
        public string Environment { get; set; }
        public string Release { get; set; }
        public IDictionary<string, string> Tags { get; private set; }

        /// <summary>The events of every client, oldest first: what would have been sent.</summary>
        public static List<SentryEvent> Captured { get; } = new List<SentryEvent>();

        public RavenClient(string dsn)
        {
            Dsn = dsn;
            Tags = new Dictionary<string, string>();
        }

        public string Capture(SentryEvent anEvent)
        {
            anEvent.Environment = Environment;
            anEvent.Release = Release;
            // Replaces any tags the event already had with a copy of the client's, so later
            // changes to Tags don't reach captured events.
            anEvent.Tags = new Dictionary<string, string>(Tags);
            lock (Captured)
                Captured.Add(anEvent);
            return anEvent.EventId;
        }

        public Task<string> CaptureExceptionAsync(Exception exception, string message = null, ErrorLevel level = ErrorLevel.Error,
            IDictionary<string, string> tags = null, string[] fingerprint = null, object extra = null)
        {
            var anEvent = new SentryEvent(exception) { Level = level, Extra = extra };
            if (message != null)
                anEvent.Message = new SentryMessage(message);
            var id = Capture(anEvent);
            // Added after the event is stored, into its own copy, so these tags appear in Captured
            // but never join the client's Tags.
            if (tags != null)
                foreach (var tag in tags)
                    anEvent.Tags[tag.Key] = tag.Value;
            return Task.FromResult(id);
        }
    }
}

namespace SharpRaven.PCL.Data
{
    public enum ErrorLevel
    {
        Fatal,
        Error,
        Warning,
        Info,
        Debug
    }

    public class SentryMessage
    {
        public string Message { get; private set; }

        public SentryMessage(string format, params object[] parameters)
        {
            Message = parameters == null || parameters.Length == 0 ? format : string.Format(format, parameters);
        }

        public override string ToString()
        {
            return Message;
        }
    }

    public class SentryEvent
    {
        public string EventId { get; } = Guid.NewGuid().ToString("N");
        public Exception Exception { get; private set; }
        public SentryMessage Message { get; set; }
        public ErrorLevel Level { get; set; } = ErrorLevel.Error;
        public object Extra { get; set; }
        public string Environment { get; set; }
        public string Release { get; set; }
        public IDictionary<string, string> Tags { get; set; }

        public SentryEvent(Exception exception)
        {
            Exception = exception;
        }

        public SentryEvent(SentryMessage message)
        {
            Message = message;
        }
    }
}
