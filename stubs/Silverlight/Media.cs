// Stand-in for Silverlight's media types: brushes, colors, transforms, MediaElementState, Storyboard and shapes (nothing is drawn).
using System.Windows.Threading;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;
    }

    public static class Colors
    {
        /// <summary>
        /// Only White is defined here; Silverlight's Colors has more.
        /// </summary>
        public static Color White
        {
            get { return new Color { A = 255, R = 255, G = 255, B = 255 }; }
        }
    }

    public class Brush : DependencyObject
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class Transform : DependencyObject
    {
    }

    public class RotateTransform : Transform
    {
        public double Angle { get; set; }

        public double CenterX { get; set; }

        public double CenterY { get; set; }
    }

    /// <summary>
    /// Lacks Silverlight's Buffering, Individualizing and AcquiringLicense states.
    /// </summary>
    public enum MediaElementState
    {
        Closed,
        Opening,
        Playing,
        Paused,
        Stopped
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>
    /// No timeline runs: Begin raises Completed through the dispatcher after Duration (none: at
    /// once); Stop cancels a pending Completed.
    /// </summary>
    public class Storyboard : DependencyObject
    {
        private DispatcherTimer _timer;

        public event EventHandler Completed;

        public TimeSpan? Duration { get; set; }

        public void Begin()
        {
            Stop();
            _timer = new DispatcherTimer();
            _timer.Interval = Duration ?? TimeSpan.Zero;
            _timer.Tick += (s, e) =>
            {
                Stop();
                if (Completed != null)
                {
                    Completed(this, EventArgs.Empty);
                }
            };
            _timer.Start();
        }

        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }
        }
    }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement
    {
    }

    public class Polygon : FrameworkElement
    {
    }
}
