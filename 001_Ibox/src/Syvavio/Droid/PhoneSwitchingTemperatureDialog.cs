/*
 * Lets the user pick one of a room's schedule temperatures (day, night or comfort-low) on a seek
 * bar in half-degree steps, bounded so that it stays in order against the room's other set points.
 * The constructor works out the lowest temperature and the number of steps from the room.
 * OnCreateDialog builds the view and then calls Configure, which places the bar at the room's
 * current value and records it as the starting point. Each move of the bar rewrites the label and
 * tracks whether the value differs from that start. OK and Cancel both pass the chosen value to
 * the callback, and only OK can report it as changed.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using Syvavio.Droid;
using Ibox.Droid;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Syvavio.Droid
{
    [Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PhoneSwitchingTemperatureDialog : DialogFragment
    {
        GenericIbox _syvavio;
        IboxRoom _currentRoom;
        TextView _temperature;
        SeekBar _seekbar;
        /// <summary>
        /// Chooses how the constructor sets the limits and how Configure sets the starting
        /// position, and picks the title and tint; it is expected to be one of the MODE_ constants
        /// below.
        /// </summary>
        readonly int _mode;
        /// <summary>
        /// Receives the picked temperature and whether it should be treated as changed.
        /// </summary>
        readonly Action<float, bool> _callback;

        /// <summary>
        /// Temperature at progress 0; every position maps to _min + 0.5 × progress.
        /// </summary>
        private float _min;
        /// <summary>
        /// Number of half-degree steps above _min, used as the seek bar's Max.
        /// </summary>
        private int _max;
        bool _hasChanged = false;
        float _originalValue = 0;

        // 0= chrono diurno; 1=chrono notte; 2= comfort lo;
        const int MODE_DAY = 0;
        const int MODE_NIGHT = 1;
        const int MODE_COMFORT_LO = 2;

        GenericStore _store = GenericStore.Singleton;

        public PhoneSwitchingTemperatureDialog(int mode, IboxRoom room, Action<float, bool> callback)
        {
            _mode = mode;
            _callback = callback;
            _syvavio = _store.Get<GenericIbox>("ibox");

            _currentRoom = room;

            switch (_mode) {
                    case MODE_DAY:
                    
                        // The day value must stay above the second day value when there is one,
                        // otherwise above the night value. For example, a second day value of 18
                        // gives _min 18.5, and a ScheduleTempMax of 25 then gives (25 − 18.5) × 2
                        // = 13 steps.
                        if (_currentRoom.DesiredTempDay2 != null)
                        {
                            _min = (float)_currentRoom.DesiredTempDay2+0.5f; 
                        }
                        else
                        {
                            _min = _currentRoom.DesiredTempNight + 0.5f; 
                        }
                    _max = (int)((_currentRoom.ScheduleTempMax  - _min) *2); 
                    break;
                    case MODE_NIGHT:
                    _min = _currentRoom.ScheduleTempMin ; 
                    if (_currentRoom.DesiredTempDay2 != null)
                    {
                        // Caps the night value half a degree below the day value. For example,
                        // with ScheduleTempMin 7 and a day value of 20, this gives (19.5 − 7) × 2
                        // = 25 steps, so the top position is 19.5.
                        _max = (int)((( _currentRoom.DesiredTempDay2 -0.5f) -_min)*2); 
                    }
                    else
                    {
                        _max = (int)(((_currentRoom.DesiredTempDay -0.5f) - _min)*2); 
                    }
                    break;
                    case MODE_COMFORT_LO:
                    _min = _currentRoom.DesiredTempNight + 0.5f; 
                    // The −1 keeps the top position half a degree under the day value. For
                    // example, night 16 and day 20 give _min 16.5 and 7 − 1 = 6 steps, so the top
                    // position is 19.5.
                    _max = (int)((_currentRoom.DesiredTempDay - _min)*2) -1; 
                    break;
            }
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {	

            base.OnCreate(savedInstanceState);

            LayoutInflater inflater = Android.App.Application.Context.GetSystemService(Android.App.Application.LayoutInflaterService) as LayoutInflater;
            View view = inflater.Inflate(Resource.Layout.PhoneProgramCustomNum, null);

            var builder = DaldavoDialogs.CreateDialog(Activity, false)
                .SetView(view)
                .SetLeftButton (Resources.GetString(Resource.String.daldavo_button_cancel), HandleCancelButton)
                .SetRightButton(Resources.GetString(Resource.String.daldavo_button_ok), HandleOkButton); 

            _seekbar = view.FindViewById<SeekBar>(Resource.Id.SeekbarChronoTemp);

            switch (_mode)
            {
                case MODE_DAY:
                    builder.SetTitle(Resources.GetString(Resource.String.daldavo_chrono_temp_day));
                    EditScheduleDialog.TintProgressDrawable(_seekbar, Resource.Drawable.temperaturaDiurnaChronoGrafica_android);
                    EditScheduleDialog.TintThumbDrawable(_seekbar, Resource.Drawable.temperaturaDiurnaChronoGrafica_android);
                    break;
                case MODE_NIGHT:
                    builder.SetTitle(Resources.GetString(Resource.String.daldavo_chrono_temp_night));
                    EditScheduleDialog.TintProgressDrawable(_seekbar, Resource.Drawable.temperaturaNotturnaChronoGrafica_android);
                    EditScheduleDialog.TintThumbDrawable(_seekbar, Resource.Drawable.temperaturaNotturnaChronoGrafica_android);
                    break;
                case MODE_COMFORT_LO:
                    EditScheduleDialog.TintProgressDrawable(_seekbar, Resource.Drawable.temperaturaComfortLoGrafica_android);
                    EditScheduleDialog.TintThumbDrawable(_seekbar, Resource.Drawable.temperaturaComfortLoGrafica_android);
                    builder.SetTitle(Resources.GetString(Resource.String.daldavo_chrono_temp_comfort_lo));
                    break;
            }

            _temperature = view.FindViewById<TextView>(Resource.Id.TextTempSeekbarValue);

            // Max is set before Configure assigns Progress, so the starting position is taken
            // within the intended range.
            _seekbar.Max = _max; 
            _seekbar.ProgressChanged += HandleProgressChanged;

            // With zero steps only _min can be chosen, so the bar is locked.
            if (_max == 0){
                _seekbar.Enabled = false; 
            }

            // configura dialog
            Configure();

            return builder;
        }

        public void HandleOkButton(object sender, EventArgs e)
        {

            // fai callback impostando il valore. 
            _callback(GetFloatValue(),_hasChanged);

            Dismiss();
        }


        public void HandleCancelButton(object sender, System.EventArgs e)
        {
            // Cancel still reports the current value, but always with the changed flag false.
            _callback(GetFloatValue(),false);
            Dismiss();
        }


        void Configure()
        {
            // configura seekbar 
            switch (_mode)
            {
                case MODE_DAY:
                    if (_currentRoom.DesiredTempDay2 != null)
                    {
                        // Inverts the mapping from _min. For example, with day 21 and a second day
                        // value of 18, the progress is 42 − 37 = 5, which reads back as 18.5 + 2.5
                        // = 21.
                        _seekbar.Progress = (int)((_currentRoom.DesiredTempDay*2) -((_currentRoom.DesiredTempDay2 + 0.5f) *2)); 
                    }
                    else
                    {
                        _seekbar.Progress = (int)(_currentRoom.DesiredTempDay*2 - ((_currentRoom.DesiredTempNight + 0.5f) * 2)); 
                    }
                    break;
                case MODE_NIGHT:
                    _seekbar.Progress = (int)((_currentRoom.DesiredTempNight - _currentRoom.ScheduleTempMin) * 2);
                    break;
                case MODE_COMFORT_LO:
                    _seekbar.Progress = (int)(_currentRoom.DesiredTempDay2 * 2 - ((_currentRoom.DesiredTempNight + 0.5f) * 2));
                    break;

            }

            // Captured after the initial Progress is set, so later moves are compared against the
            // starting temperature; setting it is no change by the user.
            _originalValue = GetFloatValue();
            _hasChanged = false;

            // popola la label 
            _temperature.Text = UpdateTemperature();
        }

        string UpdateTemperature()
        {

            // Commas are normalised to dots first, so that the steps below work whichever decimal
            // separator ToString produced.
            string temp = ( _min + 0.5f * _seekbar.Progress).ToString();
            temp = temp.Replace(",",".");

            // se non contiene la virgola mi metto la virgola e lo zero 
            if (!temp.Contains("."))
            {
                temp = temp + ".0"; 
            }
            // Keeps exactly one decimal digit and shows it with a comma. For example, 21 becomes
            // "21.0" and then "21,0°", and 20.5 becomes "20,5°".
            temp = (temp.Substring(0,temp.IndexOf('.') +2)).Replace(".",",");

            return temp + "°"; 

        }

        /// <summary>
        /// Every step is a multiple of 0.5, which floats represent exactly, so the comparison in
        /// HandleProgressChanged can use equality.
        /// </summary>
        float GetFloatValue(){
            return _min + 0.5f * _seekbar.Progress; 
        }


        void HandleProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // aggiorna label 

            _temperature.Text = UpdateTemperature();

            // controlla se ci sono state modifiche 
            if (GetFloatValue()!= _originalValue) {
                _hasChanged = true;
            } else
                _hasChanged = false;



        }


    }
		
}
