/*
 * Puts an analog clock and a memory control in one panel as the application's root visual, then
 * pumps the dispatcher. It checks that the clock hands match the current time, and that the memory
 * total refreshes each interval only while the control is enabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using LanreVio.Controls;
using LanreVio.Controls.MemoryControl;
using Xunit;

namespace Tests
{
    // The clock and the memory control, loaded from their XAML and shown.
    public class ControlsTests
    {
        [Fact]
        public void ClockShowsTheTimeAndMemoryUpdatesEachIntervalUnlessDisabled()
        {
            AnalogClock clock = new AnalogClock();
            MemoryControl memory = new MemoryControl();
            // A short interval lets the 1.5 s waits below see a refresh.
            memory.UpdateInterval = 1;
            StackPanel root = new StackPanel();
            root.Children.Add(clock);
            root.Children.Add(memory);
            new Application().RootVisual = root;
            Dispatcher dispatcher = Deployment.Current.Dispatcher;
            // Reads a hand's rotation angle, looking the hand up by its XAML name.
            Func<string, double> angle = name => ((RotateTransform)((UIElement)clock.FindName(name)).RenderTransform).Angle;

            Assert.True(dispatcher.RunUntil(() =>
            {
                DateTime now = DateTime.Now;
                // Example: at 14:20:30 the second hand is at 180, the minute hand at 120 and the
                // hour hand at 14*30 + 20*0.5 = 430 degrees; the check is retried until it holds,
                // for at most 2 s.
                return angle("_secondHand") == now.Second * 6 && angle("_minuteHand") == now.Minute * 6
                    && angle("_hourHand") == now.Hour * 30 + now.Minute * 0.5;
            }, TimeSpan.FromSeconds(2)));

            TextBlock total = (TextBlock)((StackPanel)memory.Content).Children[0];
            Assert.Matches("^[0-9]+ KB$", total.Text);
            // Overwriting the text with a marker lets the wait detect the next refresh.
            total.Text = "-";
            Assert.True(dispatcher.RunUntil(() => total.Text != "-", TimeSpan.FromSeconds(1.5)));
            Assert.Matches("^[0-9]+ KB$", total.Text);

            memory.IsEnabled = false;
            total.Text = "-";
            // While disabled, no refresh may replace the marker within 1.5 s.
            Assert.False(dispatcher.RunUntil(() => total.Text != "-", TimeSpan.FromSeconds(1.5)));
            memory.IsEnabled = true;
            Assert.True(dispatcher.RunUntil(() => total.Text != "-", TimeSpan.FromSeconds(1.5)));
        }
    }
}
