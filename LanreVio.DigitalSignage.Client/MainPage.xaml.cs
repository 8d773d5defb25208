/*
 * Drives the signage screen. Once the page loads, it chains four server requests: events, the
 * chosen event's rooms, the chosen room's slots, then the story assembly path. Each request starts
 * only from the previous one's callback, and each stores its result in the shared Configuration.
 * It then downloads the story assembly and builds the background, slide placeholder and foreground
 * from types found in it. After that it cycles through the slides through events: show, wait for a
 * timer or a Finished event, hide, and pick the next slide. A failed or unmatched step shows a
 * message box and stops the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ria;
using System.Windows.Threading;
using AdminApp.Web;
using AdminApp.Web.Services;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace LanreVio.DigitalSignage.Client
{
    public partial class MainPage : UserControl
    {
        private string _eventName;
        private string _roomName;
        /// <summary>
        /// One domain context serves every query, so the callbacks read their results from its
        /// entity sets (Events, Rooms, AllSlots).
        /// </summary>
        private DigitalSignageDomainContext _context = new DigitalSignageDomainContext();

        private List<ISlide> _slides;
        private ISlidePlaceholder _placeholder;
        /// <summary>
        /// Starts at -1 so that the first advance in ShowNextSlide lands on slide 0.
        /// </summary>
        private int _currentSlide = -1;

        public MainPage(string eventName, string roomName)
        {
            InitializeComponent();
            _eventName = eventName;
            _roomName = roomName;
            this.Loaded += MainPage_Loaded;
        }

        /// <summary>
        /// Loads the events, the event's rooms and the room's slots into the configuration, then
        /// asks the server which story assembly belongs to the event and room.
        /// </summary>
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first means the load chain runs only once, even if Loaded fires again.
            this.Loaded -= MainPage_Loaded;
            _context.Load(_context.GetEventQuery(), EventsLoaded, null);
        }

        private void EventsLoaded(LoadOperation<Event> operation)
        {
            if (HasError(operation))
                return;

            Configuration.Events = _context.Events;
            // The first event whose name equals _eventName exactly (case-sensitive) is used; later
            // events with the same name are ignored.
            Event evt = _context.Events.FirstOrDefault(ev => ev.Name == _eventName);
            if (evt == null)
            {
                MessageBox.Show("Event not found: " + _eventName);
                return;
            }
            Configuration.SelectedEvent = evt;
            _context.Load(_context.GetRoomByEventQuery(evt.Id), RoomsLoaded, null);
        }

        private void RoomsLoaded(LoadOperation<Room> operation)
        {
            if (HasError(operation))
                return;

            Room room = _context.Rooms.FirstOrDefault(r => r.Name == _roomName);
            if (room == null)
            {
                MessageBox.Show("Room not found: " + _roomName);
                return;
            }
            Configuration.SelectedRoom = room;
            _context.Load(_context.GetAllSlotsByRoomQuery(room.Id), SlotsLoaded, null);
        }

        private void SlotsLoaded(LoadOperation<AllSlots> operation)
        {
            if (HasError(operation))
                return;

            Configuration.AllSlots = _context.AllSlots;
            // These names equal _eventName and _roomName, because the lookups above just matched
            // them.
            _context.GetCustomDllPath(Configuration.SelectedEvent.Name, Configuration.SelectedRoom.Name, StoryPathLoaded, null);
        }

        /// <summary>
        /// The story assembly is downloaded relative to the place the player was loaded from.
        /// </summary>
        private void StoryPathLoaded(InvokeOperation<string> operation)
        {
            if (HasError(operation))
                return;

            WebClient client = new WebClient();
            // Dispatcher.BeginInvoke runs StoryDownloaded on the UI thread, which it needs because
            // it adds elements to LayoutRoot.
            client.OpenReadCompleted += (s, e) => Dispatcher.BeginInvoke(() => StoryDownloaded(e));
            // A relative value resolves against the player's source; for example,
            // .../ClientBin/Client.xap with Stories/A.dll gives .../ClientBin/Stories/A.dll.
            client.OpenReadAsync(new Uri(Application.Current.Host.Source, operation.Value));
        }

        /// <summary>
        /// Creates the story's parts, layers background, slide frame and foreground, and reads the
        /// slides once (each read of Slides builds new slide objects).
        /// </summary>
        private void StoryDownloaded(OpenReadCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Load Error", MessageBoxButton.OK);
                return;
            }

            Assembly story = new AssemblyPart().Load(e.Result);
            ISlideStory slideStory = Create<ISlideStory>(story);
            _placeholder = Create<ISlidePlaceholder>(story);

            // Each cast to UIElement throws if the type found for that interface is not a UI
            // element.
            LayoutRoot.Children.Add((UIElement)Create<IBackground>(story));
            LayoutRoot.Children.Add((UIElement)_placeholder);
            LayoutRoot.Children.Add((UIElement)Create<IForeground>(story));

            // Both handlers are attached before the first ShowSlide, so its completion cannot be
            // missed.
            _placeholder.ShowSlideCompleted += Placeholder_ShowSlideCompleted;
            _placeholder.HideSlideCompleted += Placeholder_HideSlideCompleted;
            _slides = slideStory.Slides;
            ShowNextSlide();
        }

        private static T Create<T>(Assembly assembly)
        {
            // First throws InvalidOperationException when no concrete type implements T; if
            // several do, the first in GetTypes order wins. IsAbstract also excludes interfaces.
            // The chosen type needs a public parameterless constructor.
            Type type = assembly.GetTypes().First(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract);
            return (T)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Shows the next slide that has content; after the last slide the first comes again.
        /// When no slide has content, it looks again a second later.
        /// </summary>
        private void ShowNextSlide()
        {
            for (int i = 0; i < _slides.Count; i++)
            {
                // Example: with 3 slides, current 2, and only slide 1 having content, the loop
                // tries 0, then 1, and shows it. Count tries visit each slide once; with an empty
                // list the loop is skipped, so no modulo by zero happens.
                _currentSlide = (_currentSlide + 1) % _slides.Count;
                if (_slides[_currentSlide].HasContent)
                {
                    _placeholder.Slide = _slides[_currentSlide] as FrameworkElement;
                    _placeholder.ShowSlide();
                    return;
                }
            }
            // After a full round without content, _currentSlide is back where it started, so the
            // retry continues the same rotation.
            RunLater(1, ShowNextSlide);
        }

        /// <summary>
        /// An interactive slide runs until it raises Finished; any other slide stays for its
        /// DisplayDuration in seconds.
        /// </summary>
        private void Placeholder_ShowSlideCompleted(object sender, EventArgs e)
        {
            // _currentSlide still names the shown slide, because ShowNextSlide runs again only
            // after the hide completes.
            ISlide slide = _slides[_currentSlide];
            IInteractiveSlide interactive = slide as IInteractiveSlide;
            if (interactive != null)
            {
                interactive.Finished += Slide_Finished;
                interactive.Start();
            }
            else
            {
                // Example: a DisplayDuration of 10 hides the slide ten seconds after its show
                // completes; HideSlideCompleted then moves on.
                RunLater(slide.DisplayDuration, _placeholder.HideSlide);
            }
        }

        /// <summary>
        /// The handler is removed through ISlide, so the next show of this slide subscribes afresh
        /// and never holds two subscriptions.
        /// </summary>
        private void Slide_Finished(object sender, EventArgs e)
        {
            ((ISlide)sender).Finished -= Slide_Finished;
            _placeholder.HideSlide();
        }

        private void Placeholder_HideSlideCompleted(object sender, EventArgs e)
        {
            // This closes the cycle; nothing else advances the slides.
            ShowNextSlide();
        }

        private static void RunLater(int seconds, Action action)
        {
            DispatcherTimer timer = new DispatcherTimer();
            // Values above 59 roll into minutes; for example, 90 waits a minute and a half.
            timer.Interval = new TimeSpan(0, 0, seconds);
            timer.Tick += (s, e) =>
            {
                // Stopping first makes the timer one-shot, so the action runs once per RunLater
                // call.
                timer.Stop();
                action();
            };
            timer.Start();
        }

        private static bool HasError(OperationBase operation)
        {
            if (operation.HasError)
            {
                MessageBox.Show(operation.Error.Message, "Load Error", MessageBoxButton.OK);
                // Marking the error as handled keeps the domain context from raising it as
                // unhandled; returning true makes the caller end the chain.
                operation.MarkErrorAsHandled();
                return true;
            }
            return false;
        }
    }
}
