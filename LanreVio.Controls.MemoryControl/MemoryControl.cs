/*
 * Shows the size of the managed heap in kilobytes and refreshes it on a DispatcherTimer. The timer
 * runs only while the control is enabled, starting on Loaded and stopping on Unloaded. Its period
 * in whole seconds comes from the UpdateInterval dependency property, which defaults to 5.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace LanreVio.Controls.MemoryControl
{
    public class MemoryControl : UserControl
    {
        public MemoryControl()
        {
            var stackPanel = new StackPanel();
            Content = stackPanel;

            _totalMemory = new TextBlock();
            _totalMemory.Text = "Total Memory";
            _totalMemory.Foreground = new SolidColorBrush(Colors.White);
            stackPanel.Children.Add(_totalMemory);

            // Setup DispatcherTimer
            _timer = new DispatcherTimer();
            // UpdateInterval holds its default of 5 here; later values reach the timer through
            // OnUpdateIntervalChanged.
            _timer.Interval = new TimeSpan(0, 0, UpdateInterval);
            _timer.Tick += (_timer_Tick);

            // Shows a reading at once instead of waiting one full interval, then starts the timer
            // if enabled.
            Loaded += (s, e) => { UpdateValues(); CheckIsEnabled(); };
            // Stopped when taken from the tree, so the dispatcher no longer holds the control.
            Unloaded += (s, e) => { _timer.Stop(); };
            IsEnabledChanged += (s, e) => { CheckIsEnabled(); };
        }

        void CheckIsEnabled()
        {
            if (IsEnabled)
                _timer.Start();
            else
                _timer.Stop();
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            UpdateValues();
        }

        void UpdateValues()
        {
            // Passing true forces a collection before measuring, and integer division truncates,
            // so 5000 bytes gives 4 KB.
            long gcAmount = GC.GetTotalMemory(true) / 1024;
            _totalMemory.Text = gcAmount.ToString() + " KB";
        }

        #region Dependency Properties

        public static readonly DependencyProperty UpdateIntervalProperty = DependencyProperty.Register("UpdateInterval",
            typeof(int),
            typeof(MemoryControl), new PropertyMetadata(5, OnUpdateIntervalChanged));

        public int UpdateInterval
        {
            get { return (int)GetValue(UpdateIntervalProperty); }
            set { SetValue(UpdateIntervalProperty, value); }
        }

        /// <summary>
        /// Stops the timer before changing the interval, then restarts it only if the control is
        /// enabled.
        /// </summary>
        private static void OnUpdateIntervalChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            MemoryControl mmc = sender as MemoryControl;
            mmc._timer.Stop();
            mmc._timer.Interval = new TimeSpan(0, 0, (int)args.NewValue);
            mmc.CheckIsEnabled();
        }

        #endregion

        DispatcherTimer _timer;
        TextBlock _totalMemory;
    }
}
