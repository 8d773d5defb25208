// Stand-in for Silverlight's media types: brushes, colors, transforms, MediaElementState, Storyboard and shapes (nothing is drawn).
using System.Globalization;
using System.Windows.Threading;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            Color c = new Color();
            c.A = a;
            c.R = r;
            c.G = g;
            c.B = b;
            return c;
        }

        /// <summary>
        /// A XAML color: #RRGGBB, #AARRGGBB or a named color.
        /// </summary>
        internal static Color Parse(string s)
        {
            if (s.StartsWith("#"))
            {
                uint v = uint.Parse(s.Substring(1), NumberStyles.HexNumber);
                return FromArgb(s.Length == 7 ? (byte)255 : (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
            }
            Drawing.Color n = Drawing.Color.FromName(s);
            return FromArgb(n.A, n.R, n.G, n.B);
        }
    }

    public static class Colors
    {
        public static Color White
        {
            get { return Color.FromArgb(255, 255, 255, 255); }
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
    public class Shape : FrameworkElement
    {
    }

    public class Rectangle : Shape
    {
    }

    public class Polygon : Shape
    {
    }
}
