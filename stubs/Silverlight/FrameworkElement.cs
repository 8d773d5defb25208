// Stand-in for Silverlight's element base classes: UIElement, FrameworkElement, Visibility, RoutedEventArgs, ResourceDictionary.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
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
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement), null);

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public Transform RenderTransform { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty DataContextProperty = Inherited(DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), null));

        private FrameworkElement _parent;
        private ResourceDictionary _resources;
        internal NameScope OwnScope;
        internal NameScope DeclaredScope;
        internal bool IsLoaded;

        public FrameworkElement()
        {
            Width = double.NaN;
            Height = double.NaN;
        }

        private static DependencyProperty Inherited(DependencyProperty dp)
        {
            dp.Inherits = true;
            return dp;
        }

        public event RoutedEventHandler Loaded;

        public string Name { get; set; }

        public DependencyObject Parent
        {
            get { return _parent; }
        }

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
            get { return !double.IsNaN(Width) ? Width : _parent != null ? _parent.ActualWidth : Application.HostContent.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return !double.IsNaN(Height) ? Height : _parent != null ? _parent.ActualHeight : Application.HostContent.ActualHeight; }
        }

        public ResourceDictionary Resources
        {
            get { return _resources ?? (_resources = new ResourceDictionary()); }
            set { _resources = value; }
        }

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

        public void SetBinding(DependencyProperty dp, Binding binding)
        {
            SetBindingCore(dp, binding);
        }

        /// <summary>
        /// Called on every element of the shown tree after each dispatcher round.
        /// </summary>
        protected internal virtual void OnUpdatePass()
        {
        }

        internal virtual IEnumerable<FrameworkElement> VisualChildren
        {
            get { return Enumerable.Empty<FrameworkElement>(); }
        }

        internal void RaiseLoaded()
        {
            if (Loaded != null)
            {
                Loaded(this, new RoutedEventArgs());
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
