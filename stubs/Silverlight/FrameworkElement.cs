// Stand-in for Silverlight's element base classes: UIElement, FrameworkElement, Visibility, RoutedEventArgs, ResourceDictionary.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    /// <summary>
    /// The names of one XAML file (or one loaded template, whose Outer is the file's scope).
    /// </summary>
    internal class NameScope : Dictionary<string, object>
    {
        public NameScope Outer;

        public object Find(string name)
        {
            object o;
            return TryGetValue(name, out o) ? o : Outer == null ? null : Outer.Find(name);
        }
    }

    public class UIElement : DependencyObject
    {
        /// <summary>
        /// This is a plain property here, not a dependency property, so it cannot be bound. In
        /// Silverlight, Visibility is a dependency property.
        /// </summary>
        public Visibility Visibility { get; set; }

        public Transform RenderTransform { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), null);

        private FrameworkElement _parent;
        private object _content;
        internal NameScope OwnScope;
        internal NameScope DeclaredScope;
        internal bool IsLoaded;

        public FrameworkElement()
        {
            Width = double.NaN;
            Height = double.NaN;
            Resources = new ResourceDictionary();
        }

        public event RoutedEventHandler Loaded;

        public event RoutedEventHandler Unloaded;

        public string Name { get; set; }

        internal override DependencyObject InheritanceParent
        {
            get { return _parent; }
        }

        public object DataContext
        {
            get { return GetValue(DataContextProperty); }
            set { SetValue(DataContextProperty, value); }
        }

        public double Width { get; set; }

        public double Height { get; set; }

        /// <summary>
        /// The explicit width, else the parent's; the root's is the host window's.
        /// </summary>
        public double ActualWidth
        {
            // The value here is the explicit size or an ancestor's, with no layout pass. In
            // Silverlight, ActualWidth and ActualHeight come from layout and are 0 before the
            // element has been measured and arranged.
            get { return !double.IsNaN(Width) ? Width : _parent != null ? _parent.ActualWidth : Application.Current.Host.Content.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return !double.IsNaN(Height) ? Height : _parent != null ? _parent.ActualHeight : Application.Current.Host.Content.ActualHeight; }
        }

        public ResourceDictionary Resources { get; private set; }

        public object FindName(string name)
        {
            for (FrameworkElement e = this; e != null; e = e._parent)
            {
                NameScope scope = e.OwnScope ?? e.DeclaredScope;
                if (scope != null)
                {
                    return scope.Find(name);
                }
            }
            return null;
        }

        /// <summary>
        /// Called on every element of the shown tree after each dispatcher round.
        /// </summary>
        protected internal virtual void OnUpdatePass()
        {
        }

        /// <summary>
        /// The single child of a content element (ContentControl, UserControl, ContentPresenter).
        /// </summary>
        internal object ContentChild
        {
            get { return _content; }
            set
            {
                Release(_content);
                _content = value;
                Adopt(value);
            }
        }

        internal virtual IEnumerable<FrameworkElement> VisualChildren
        {
            get { return _content is FrameworkElement ? new[] { (FrameworkElement)_content } : Enumerable.Empty<FrameworkElement>(); }
        }

        internal void RaiseLoaded()
        {
            if (Loaded != null)
            {
                Loaded(this, new RoutedEventArgs());
            }
        }

        internal void RaiseUnloaded()
        {
            if (Unloaded != null)
            {
                Unloaded(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Makes this element the parent of an element child (content or panel child).
        /// </summary>
        internal void Adopt(object child)
        {
            FrameworkElement fe = child as FrameworkElement;
            if (fe != null)
            {
                fe._parent = this;
            }
        }

        internal void Release(object child)
        {
            FrameworkElement fe = child as FrameworkElement;
            if (fe != null && fe._parent == this)
            {
                fe._parent = null;
            }
        }
    }
}
