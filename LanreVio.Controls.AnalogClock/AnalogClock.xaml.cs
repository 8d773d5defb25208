using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace LanreVio.Controls
{
    public partial class AnalogClock : UserControl
    {
        public AnalogClock()
        {
            // Required to initialize variables
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(AnalogClock_Loaded);
            // Stopped when taken from the tree; Loaded starts a new timer when it comes back.
            this.Unloaded += (s, e) => _timer.Stop();
        }

        void AnalogClock_Loaded(object sender, RoutedEventArgs e)
        {
            _timer = new DispatcherTimer();
            _timer.Tick += new EventHandler(_timer_Tick);
            // Sampling four times a second keeps the second hand at most a quarter second behind
            // the real tick.
            _timer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            _timer.Start();
        }

        /// <summary>
        /// DispatcherTimer ticks on the UI thread, so the hands can be changed directly here.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            UpdateTime();
        }

        private void UpdateTime()
        {
            // each second of the seconds hand is 6 degrees, then rotate to that point
            double seconds_multiplier = (360 / 60);
            RotateTransform secondsHandRotate = new RotateTransform
            {
                // Rotation point is center of canvas
                CenterX = 1,
                CenterY = 95.0,
                Angle = seconds_multiplier * DateTime.Now.Second,
            };
            _secondHand.RenderTransform = secondsHandRotate;

            // each minute of the minutes hand is 6 degrees, then rotate to that point
            double minutes_multiplier = (360 / 60);
            RotateTransform minutesHandRotate = new RotateTransform
            {
                //Rotation point is center of cnavas
                CenterX = 2.5,
                CenterY = 80.0,
                Angle = minutes_multiplier * DateTime.Now.Minute,
            };
            _minuteHand.RenderTransform = minutesHandRotate;

            //each hour of the hour hand is 30 degrees, then rotate to that point   
            double hour_multiplier = (360 / 12);
            // Hour runs 0 to 23, so afternoon angles exceed 360, e.g. 15:00 gives 450, which draws
            // the same as 90.
            RotateTransform hourHandRotate = new RotateTransform
            {
                //Rotation point is center of cnavas
                CenterX = 4.5,
                CenterY = 60.0,
                Angle = hour_multiplier * DateTime.Now.Hour,
            };
            //in case of minutes also rotating the hour hand
            double hour2minute_multiplier = (1 / 2.0);
            // Adds half a degree per minute so the hour hand creeps between numerals, e.g. 3:30
            // gives 90 + 15 = 105 degrees.
            hourHandRotate.Angle += hour2minute_multiplier * DateTime.Now.Minute;
            _hourHand.RenderTransform = hourHandRotate;
        }

        DispatcherTimer _timer;
    }
}
