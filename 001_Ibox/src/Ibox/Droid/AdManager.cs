/*
 * Process-wide singleton that decides when an ad is due and raises OnAdTriggered when its
 * AdController fires. Initialize must run before GetInstance, which throws otherwise. The first ad
 * comes after one minute and later ones after three. A deactivation flag, read from and saved to
 * the default shared preferences on background tasks, turns StartTimer into a no-op.
 */
namespace Ibox.Droid
{
    using Android.Content;
    using Android.Preferences;
    using Android.Util;
    using System;
    using System.Threading.Tasks;
    using Ibox.Ads;

    public class AdManager
    {
        #region static AdManager

        const string PREF_KEY_DEACTIVATED = "deactivateAds";

        static AdManager _instance;

        #endregion

        #region Public Members

        public event Action<AdController.AdType> OnAdTriggered;

        #endregion

        #region Private Members

        readonly String TAG = typeof(AdManager).Name;

        Context _context;
        AdController _adController;
        /// <summary>
        /// Stays true until the first trigger and selects the shorter first delay.
        /// </summary>
        bool _firstAdToDisplay;
        /// <summary>
        /// Set by StartTimer and cleared only by Reset, so StartTimer subscribes and starts the
        /// timer once per Reset.
        /// </summary>
        bool _running;
        bool _deactivated;

        #endregion

        // **********************************************
    
        #region Constructors

        AdManager(Context ctx)
        {
            _adController = new AdController();
            _firstAdToDisplay = true;
            _context = ctx;

            // The preference is read on a background task; until that read finishes, _deactivated
            // keeps its default of false.
            Task.Run(async () =>
                {
                    _deactivated = PreferenceManager.GetDefaultSharedPreferences(_context).GetBoolean(PREF_KEY_DEACTIVATED, false);
                
                    Log.Debug(TAG, "ads {0}activated", _deactivated ? "de" : "");
                });

            Log.Verbose(TAG, "ad manager initialized");
        }   

        #endregion

        // **********************************************

        #region Static Methods

        public static void Initialize(Context ctx)
        {
            _instance = new AdManager(ctx);   
        }

        public static AdManager GetInstance()
        {
            if (_instance == null)
            {
                throw new Exception("uninitialized!");
            }

            return _instance;
        }

        #endregion

        // **********************************************

        #region Public Methods

        public void StartTimer()
        {
            if (_deactivated)
            {
                Log.Warn(TAG, "ads deactivated. ignoring trigger.");
                return;
            }

            if (!_running)
            {
                _running = true;
                _adController.OnAdTriggered += HandleOnAdTriggered;
                // 60000 ms before the first ad and 180000 ms after it, logged as 60 or 180
                // seconds.
                int delay = _firstAdToDisplay ? 60 * 1000 : 3 * 60 * 1000; // 1,3 minutes
                
                Log.Debug(TAG, "next ad to display in: {0} seconds", delay / 1000);

                _adController.StartTimer(delay, AdController.AdType.Default);
            }
        }

        public void StopTimer()
        {
            if (_deactivated || !_running)
            {
                return;
            }

            // Unsubscribing stops forwarding of any later trigger. _running stays true, so a
            // StartTimer after StopTimer is ignored until Reset.
            _adController.OnAdTriggered -= HandleOnAdTriggered;
            _adController.PauseTimer();
        }

        public void Reset()
        {
            Log.Debug(TAG, "reset");

            StopTimer();

            // Clearing _running lets the next StartTimer subscribe and restart. _firstAdToDisplay
            // is not restored, so after the first ad a restart uses the three-minute delay.
            _running = false;
        }

        #endregion

        // **********************************************

        #region Event Handlers

        void HandleOnAdTriggered(AdController.AdType adType)
        {
            Log.Debug(TAG, "ad to dispay: " + adType);

            _firstAdToDisplay = false;

            if (OnAdTriggered != null)
            {
                OnAdTriggered(adType);
            }
        }

        #endregion

        // **********************************************

        #region Public Methods

        public void DeactivateAds(bool deactivate)
        {
            if (deactivate)
            {
                Log.Debug(TAG, "deactivating ads");

                // when ad is disabled make sure that all internal timers are also reset
                Reset();
            }
            
            // The flag and the stored preference change only when the value differs; the write
            // runs on a background task through Apply.
            if (_deactivated != deactivate)
            {
                _deactivated = deactivate;
                
                Task.Run(async () =>
                    {
                        ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(_context);
                        ISharedPreferencesEditor edit = prefs.Edit();
                        
                        edit.PutBoolean(PREF_KEY_DEACTIVATED, deactivate);
                        edit.Apply();
                    });
            }
        }

        #endregion
    }
}
