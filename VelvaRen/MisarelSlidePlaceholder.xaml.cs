/*
 * Hosts the active slide, animates it in and out, and keeps a date label and previews of the
 * current and next session up to date. On Loaded it starts one timer that refreshes the date each
 * minute and one that refreshes the previews every five seconds. It also runs both updates at
 * once, so nothing waits for a first tick. ShowSlide and HideSlide each begin a storyboard and
 * report its completion through an event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;
using System.Windows.Threading;
using AdminApp.Web;

namespace VelvaRen
{
    public partial class MisarelSlidePlaceholder : UserControl, ISlidePlaceholder
    {
        public MisarelSlidePlaceholder()
        {
            InitializeComponent();
            this.Loaded += (s1, e1) =>
            {
                DispatcherTimer timer = new DispatcherTimer();
                timer.Tick += (s, e) =>
                {
                    UpdateDateLabel();
                };
                timer.Interval = new TimeSpan(0, 1, 00);
                timer.Start();

                DispatcherTimer previewTimer = new DispatcherTimer();
                previewTimer.Tick += (s, e) => UpdatePreview();
                previewTimer.Interval = new TimeSpan(0, 0, 00, 5);
                previewTimer.Start();

                UpdateDateLabel();
                UpdatePreview();
            };
        }

        /// <summary>
        /// Each preview is hidden when its session is null; otherwise it is shown, bound to the
        /// slot and given the matching badge.
        /// </summary>
        void UpdatePreview()
        {
            AllSlots nextSession = Configuration.NextSessionOfToday;
            AllSlots currentSession = Configuration.CurrentSession;

            if (nextSession != null)
            {
                _nextSession.Visibility = System.Windows.Visibility.Visible;
                _nextSession.DataContext = nextSession;
                // Assigning DisplayType replaces the badge control, so this happens again on every
                // five-second refresh.
                _nextSession.DisplayType = DisplayType.Next;
            }
            else
            {
                _nextSession.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (currentSession != null)
            {
                _currentSession.Visibility = System.Windows.Visibility.Visible;
                _currentSession.DataContext = currentSession;
                _currentSession.DisplayType = DisplayType.Current;
            }
            else
            {
                _currentSession.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        void UpdateDateLabel()
        {
            // Only the date part is shown, formatted with the current culture's short date
            // pattern.
            _dateLabel.Text = Configuration.CurrentDateTime.Date.ToShortDateString();
        }

        #region ISlidePlaceholder Members

        public System.Windows.FrameworkElement Slide
        {
            get
            {
                // Content that is not a FrameworkElement reads back as null.
                return _content.Content as FrameworkElement;
            }
            set
            {
                _content.Content = value;
            }
        }

        public event EventHandler HideSlideCompleted;
        public event EventHandler ShowSlideCompleted;

        private void OnHideSlideCompleted()
        {
            if (HideSlideCompleted != null)
            {
                HideSlideCompleted(this, EventArgs.Empty);
            }
        }

        private void OnShowSlideCompleted()
        {
            if (ShowSlideCompleted != null)
            {
                ShowSlideCompleted(this, EventArgs.Empty);
            }
        }

        public void ShowSlide()
        {
            // The handler is attached just before Begin and detaches itself on completion, so
            // later runs of the storyboard do not raise ShowSlideCompleted unless ShowSlide is
            // called again.
            _showSlideStoryboard.Completed += new EventHandler(_showSlideStoryboard_Completed);
            _showSlideStoryboard.Begin();
        }

        void _showSlideStoryboard_Completed(object sender, EventArgs e)
        {
            _showSlideStoryboard.Completed -= _showSlideStoryboard_Completed;
            OnShowSlideCompleted();
        }

        public void HideSlide()
        {
            // Same one-shot pattern as ShowSlide, raising HideSlideCompleted when the hide
            // storyboard ends.
            _hideSlideStoryboard.Completed += new EventHandler(_hideSlideStoryboard_Completed);
            _hideSlideStoryboard.Begin();
        }

        void _hideSlideStoryboard_Completed(object sender, EventArgs e)
        {
            _hideSlideStoryboard.Completed -= _hideSlideStoryboard_Completed;
            OnHideSlideCompleted();
        }

        #endregion
    }
}
