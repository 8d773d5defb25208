// Stand-in for Silverlight's controls (System.Windows.Controls): panels, text, buttons, content, navigation Page/Frame, ChildWindow, MediaElement.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true, OnIsEnabledChanged));

        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// Only this control's own value is kept here; in Silverlight a control inside a disabled
        /// parent is disabled too.
        /// </summary>
        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control c = (Control)d;
            if (c.IsEnabledChanged != null)
            {
                c.IsEnabledChanged(c, e);
            }
        }
    }

    public class ContentControl : Control
    {
        public object Content
        {
            get { return ContentChild; }
            set { ContentChild = value; }
        }
    }

    public class UserControl : Control
    {
        public UIElement Content
        {
            get { return (UIElement)ContentChild; }
            set { ContentChild = value; }
        }
    }

    public class ContentPresenter : FrameworkElement
    {
        public object Content
        {
            get { return ContentChild; }
            set { ContentChild = value; }
        }
    }

    public class ScrollViewer : ContentControl
    {
    }

    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement _owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            _owner.Adopt(item);
        }

        /// <summary>
        /// Only inserting and clearing reach the owner here; Remove, RemoveAt and replacing an item
        /// call no Release, while Silverlight detaches a removed child from its panel.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (UIElement e in this)
            {
                _owner.Release(e);
            }
            base.ClearItems();
        }
    }

    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get; private set; }

        internal override IEnumerable<FrameworkElement> VisualChildren
        {
            get { return Children.OfType<FrameworkElement>(); }
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty TopProperty = DependencyProperty.Register("Top", typeof(double), typeof(Canvas), null);
    }

    public class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock), new PropertyMetadata(""));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Foreground is a plain property here, so bindings and styles can't reach it; Silverlight
        /// backs it with a dependency property.
        /// </summary>
        public Brush Foreground { get; set; }
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata(""));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }

    public class Image : FrameworkElement
    {
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }

        public string TargetName { get; set; }

        /// <summary>
        /// Navigates the frame named by TargetName.
        /// </summary>
        internal override void OnClick()
        {
            base.OnClick();
            ((Frame)FindName(TargetName)).Navigate(NavigateUri);
        }
    }

    public class Page : UserControl
    {
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }

    public class Frame : ContentControl
    {
        private Uri _source;

        public Uri Source
        {
            get { return _source; }
            set { Navigate(value); }
        }

        /// <summary>
        /// The path names a page's XAML file in the application's assembly; the page is the class
        /// that the file's x:Class names.
        /// </summary>
        internal void Navigate(Uri source)
        {
            // Navigation runs at once with no journal and no UriMapper; Silverlight's Frame
            // navigates asynchronously, keeps back and forward history and maps the address
            // through its UriMapper.
            Assembly assembly = Application.Current.GetType().Assembly;
            string cls = Xaml.XamlLoader.Read(assembly, source.OriginalString.TrimStart('/')).GetAttribute("Class", Xaml.XamlLoader.XamlNamespace);
            Page page = (Page)Activator.CreateInstance(assembly.GetType(cls, true));
            _source = source;
            Content = page;
            // The arguments are empty here; Silverlight's give the page the Uri and the content it
            // was navigated to.
            page.OnNavigatedTo(new NavigationEventArgs());
        }
    }

    public class ChildWindow : ContentControl
    {
        internal static readonly List<ChildWindow> Open = new List<ChildWindow>();
        private bool? _dialogResult;

        /// <summary>
        /// Setting it closes the window.
        /// </summary>
        public bool? DialogResult
        {
            get { return _dialogResult; }
            set
            {
                _dialogResult = value;
                // Closing raises no Closing or Closed event here, unlike Silverlight's
                // ChildWindow.
                Open.Remove(this);
            }
        }

        public void Show()
        {
            _dialogResult = null;
            if (!Open.Contains(this))
            {
                Open.Add(this);
            }
        }
    }

    public class DatePicker : Control
    {
        public static readonly DependencyProperty SelectedDateProperty = DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(DatePicker), null);

        public DateTime? SelectedDate
        {
            get { return (DateTime?)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }
    }

    public class DataPager : Control
    {
    }

    /// <summary>
    /// The media files are missing art: every medium is blank and of zero length. Play opens it
    /// (MediaOpened) and ends it (MediaEnded) through the dispatcher; Stop rewinds.
    /// </summary>
    public class MediaElement : FrameworkElement
    {
        private bool _opened;
        private int _play;

        public MediaElement()
        {
            CurrentState = MediaElementState.Closed;
        }

        public event RoutedEventHandler MediaOpened;

        public event RoutedEventHandler MediaEnded;

        public MediaElementState CurrentState { get; private set; }

        public void Play()
        {
            int play = ++_play;
            if (_opened)
            {
                CurrentState = MediaElementState.Playing;
                Dispatcher.BeginInvoke(() => End(play));
                return;
            }
            CurrentState = MediaElementState.Opening;
            Dispatcher.BeginInvoke(() =>
            {
                _opened = true;
                CurrentState = play == _play ? MediaElementState.Playing : MediaElementState.Stopped;
                if (MediaOpened != null)
                {
                    MediaOpened(this, new RoutedEventArgs());
                }
                if (play == _play)
                {
                    Dispatcher.BeginInvoke(() => End(play));
                }
            });
        }

        public void Stop()
        {
            _play++;
            if (_opened)
            {
                CurrentState = MediaElementState.Stopped;
            }
        }

        private void End(int play)
        {
            if (play == _play && CurrentState == MediaElementState.Playing)
            {
                CurrentState = MediaElementState.Paused;
                if (MediaEnded != null)
                {
                    MediaEnded(this, new RoutedEventArgs());
                }
            }
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal virtual void OnClick()
        {
            if (Click != null)
            {
                Click(this, new RoutedEventArgs());
            }
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }
}
