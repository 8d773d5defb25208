/*
 * Drives the player end to end against a test server. Each test stores event Expo with room Hall
 * and hourly slots. It then starts App with startup parameters naming the event, the room and a
 * simulated clock. While pumping the dispatcher, it records each slide the placeholder shows and
 * the time it came. The assertions cover slide order, slides skipped for lack of content, agenda
 * paging, session texts in slides and frame, and promo timings. The durations in Configuration are
 * static, so Start shortens them and Dispose restores the defaults and creates a fresh
 * Application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client;
using LanreVio.DigitalSignage.Client.Interfaces;
using Xunit;
using A = AdminApp.Web;
using AS = AdminApp.Web.Services;
using Shown = System.Tuple<System.Windows.FrameworkElement, System.DateTime>;

namespace Tests
{
    /// <summary>
    /// The player started as the host starts it, loading the story from the server's
    /// ClientBin, with short durations (timed slides 1 s, agenda entries 10 ms, agenda waits 300 ms).
    /// </summary>
    public class PlayerTests : IDisposable
    {
        /// <summary>
        /// Base date of the stored slots; the simulated clock is set relative to it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2030, 6, 4);
        /// <summary>
        /// Element names read from the session slides, joined in this order into one expected
        /// string.
        /// </summary>
        private static readonly string[] SessionTexts = { "_sessionTitle", "_sessionAbstract", "_speakerFirstname", "_speakerLastname", "_speakerTitle", "_speakerBio" };

        /// <summary>
        /// Event Expo, room Hall and a slot of 30 minutes at each hour (24 and later: the next day)
        /// with session "Talk H" (short "TH", abstract "About H") and speaker Ada LH.
        /// </summary>
        private static void Store(params int[] hours)
        {
            // The event is submitted first so that its Id exists for the room's EventId.
            AS.DigitalSignageDomainContext context = new AS.DigitalSignageDomainContext();
            A.Event evt = new A.Event { Name = "Expo", StartDate = Day };
            context.Events.Add(evt);
            TestServer.Run(context.SubmitChanges());
            A.Room room = new A.Room { Name = "Hall", EventId = evt.Id };
            context.Rooms.Add(room);
            foreach (int h in hours)
            {
                context.Sessions.Add(new A.Session { Title = "Talk " + h, ShortTitle = "T" + h, Abstract = "About " + h });
                context.Speakers.Add(new A.Speaker { Firstname = "Ada", Lastname = "L" + h, Title = "Dr.", Biography = "Bio " + h });
            }
            // Room, sessions and speakers are submitted before the slots, which need their Ids.
            TestServer.Run(context.SubmitChanges());
            for (int i = 0; i < hours.Length; i++)
            {
                // Hour 34 becomes Day plus one day at 10:00 (34 / 24 = 1, 34 % 24 = 10); slot i
                // takes session i and speaker i by their position in the sets.
                context.Slots.Add(new A.Slot { Date = Day.AddDays(hours[i] / 24), Time = new TimeSpan(hours[i] % 24, 0, 0), Length = 30, RoomId = room.Id, SessionId = context.Sessions.ElementAt(i).Id, SpeakerId = context.Speakers.ElementAt(i).Id });
            }
            Assert.False(TestServer.Run(context.SubmitChanges()).HasError);
        }

        /// <summary>
        /// The player in a 200 high window for event Expo, room Hall, the clock at the time on Day.
        /// </summary>
        private static void Start(TestServer server, int hour, int minute)
        {
            // Shortened so that a 20 s run covers a dozen slides; Dispose restores the defaults
            // that ServerTests asserts (5, 100, 5000).
            Configuration.DefaultDisplayDuration = 1;
            Configuration.AgendaItemDefaultDisplayTimeInMilliSeconds = 10;
            Configuration.AgendaItemDefaultWaitTimeInMilliseconds = 300;
            App app = new App();
            app.Host.Source = server.Source;
            // A fixed height for the layout; the agenda's paging (two entries per page) depends on
            // it.
            app.Host.Content.ActualHeight = 200;
            // The "s" format gives the sortable form, e.g. 2030-06-04T10:10:00 for hour 10, minute
            // 10.
            app.RaiseStartup(new Dictionary<string, string> { { "event", "Expo" }, { "room", "Hall" }, { "simulateDateTime", Day.AddHours(hour).AddMinutes(minute).ToString("s") } });
        }

        public void Dispose()
        {
            Configuration.DefaultDisplayDuration = 5;
            Configuration.AgendaItemDefaultDisplayTimeInMilliSeconds = 100;
            Configuration.AgendaItemDefaultWaitTimeInMilliseconds = 5000;
            // Creating a new Application gives the next test a fresh one in place of the player.
            new Application();
        }

        private static Panel Layers()
        {
            // The root visual is a UserControl whose content is the panel holding the background,
            // placeholder and foreground layers.
            return (Panel)((UserControl)Application.Current.RootVisual).Content;
        }

        private static ISlidePlaceholder Placeholder()
        {
            // Null until the player has built its layers; Run allows for that.
            return Layers().Children.OfType<ISlidePlaceholder>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the player until count slides have come (watch sees the slide after each round);
        /// each shown slide with the time it came.
        /// </summary>
        private static List<Shown> Run(int count, Action<FrameworkElement> watch = null)
        {
            List<Shown> shown = new List<Shown>();
            // The predicate runs on each dispatcher round and fails the test after 20 s, naming
            // the slides seen so far.
            Assert.True(Deployment.Current.Dispatcher.RunUntil(() =>
            {
                ISlidePlaceholder placeholder = Placeholder();
                FrameworkElement slide = placeholder == null ? null : placeholder.Slide;
                // A slide counts as new only when it is a different instance from the last one
                // recorded, so the same instance returning after another slide is recorded again.
                if (slide != null && (shown.Count == 0 || shown.Last().Item1 != slide))
                {
                    shown.Add(Tuple.Create(slide, DateTime.UtcNow));
                }
                // watch sees the slide on every round, not only when it is new, so it can follow
                // changes within one slide.
                if (slide != null && watch != null)
                {
                    watch(slide);
                }
                return shown.Count == count;
            }, TimeSpan.FromSeconds(20)), "Shown: " + string.Join(", ", Names(shown)));
            return shown;
        }

        private static IEnumerable<string> Names(List<Shown> shown)
        {
            // The slide's type name tells which slide it is.
            return shown.Select(s => s.Item1.GetType().Name);
        }

        private static double Seconds(List<Shown> shown, int i)
        {
            // How long slide i stayed up: the gap until slide i + 1 came.
            return (shown[i + 1].Item2 - shown[i].Item2).TotalSeconds;
        }

        private static string Text(FrameworkElement element, params string[] names)
        {
            // Each name must find a TextBlock; the texts are joined with spaces.
            return string.Join(" ", names.Select(n => ((TextBlock)element.FindName(n)).Text));
        }

        /// <summary>
        /// At 10:10 the 10:00 session runs and none comes next: the next-session slides are skipped.
        /// </summary>
        [Fact]
        public void StoryShowsItsSlidesInOrderSkipsThoseWithoutContentAndStartsOver()
        {
            using (TestServer server = new TestServer())
            {
                Store(10);
                Start(server, 10, 10);
                // Twelve slides cover a round of eleven plus the first slide again.
                List<Shown> shown = Run(12);

                // MisarelNextSession is absent from the round because no session follows 10:00.
                Assert.Equal(new[] { "MisarelAgenda", "VisualStudioPromo", "SilverlightPromo", "MisarelAgenda", "TechNetPromo", "MisarelCurrentSession", "MisarelAgenda", "SpecialPromo", "MisarelAgenda", "MSDNPromo", "MisarelCurrentSession", "MisarelAgenda" }, Names(shown));
                // The agenda that opens the second round is the same instance as the first.
                Assert.Same(shown[0].Item1, shown[11].Item1);
                UIElementCollection layers = Layers().Children;
                // The three layers, in order: background, placeholder, foreground.
                Assert.True(layers.Count == 3 && layers[0] is IBackground && layers[1] is ISlidePlaceholder && layers[2] is IForeground);
                // Slide 4, TechNetPromo, lasts about DefaultDisplayDuration, which is 1 s here.
                Assert.InRange(Seconds(shown, 4), 1, 1.9);
                // The lower bound is the 300 ms agenda wait set in Start.
                Assert.InRange(Seconds(shown, 0), 0.3, 1.9);
            }
        }

        /// <summary>
        /// At 9:50 the 10, 11 and 12 o'clock sessions are upcoming (not 8:00, not the next day's);
        /// two fit a page. The second showing pages the same way.
        /// </summary>
        [Fact]
        public void AgendaShowsTodaysUpcomingSessionsPageByPageThenFinishes()
        {
            using (TestServer server = new TestServer())
            {
                // At 9:50 hour 8 is past, and hour 34 is 10:00 on the next day, so only 10, 11 and
                // 12 are upcoming.
                Store(8, 10, 11, 12, 34);
                Start(server, 9, 50);
                Panel agenda = null;
                List<string> pages = new List<string>();
                // watch collects each distinct page: the texts of every entry in the items panel,
                // recorded when they differ from the last page.
                List<Shown> shown = Run(6, slide =>
                {
                    // Once found, the panel is kept and read on every later round.
                    agenda = agenda ?? slide.FindName("_itemsPanel") as Panel;
                    string page = agenda == null ? "" : string.Join(", ", agenda.Children.Cast<FrameworkElement>().Select(i => Text(i, "_time", "_sessionTitle", "_speakerFirstname", "_speakerLastName")));
                    if (page != "" && (pages.Count == 0 || pages.Last() != page))
                    {
                        pages.Add(page);
                    }
                });

                // MisarelCurrentSession is absent because nothing runs at 9:50.
                Assert.Equal(new[] { "MisarelAgenda", "VisualStudioPromo", "MisarelNextSession", "SilverlightPromo", "MisarelAgenda", "TechNetPromo" }, Names(shown));
                // The first page grows from one entry to two as entries appear; the 12:00 entry
                // makes up the second page.
                string[] showing = { "10:00 Talk 10 Ada L10", "10:00 Talk 10 Ada L10, 11:00 Talk 11 Ada L11", "12:00 Talk 12 Ada L12" };
                // Both agenda showings, slides 0 and 4, page alike.
                Assert.Equal(showing.Concat(showing), pages);
            }
        }

        /// <summary>
        /// At 10:10 the 10:00 session runs and the 11:00 one comes next.
        /// </summary>
        [Fact]
        public void SessionSlidesAndFrameShowTheCurrentAndNextSession()
        {
            using (TestServer server = new TestServer())
            {
                Store(10, 11);
                Start(server, 10, 10);
                List<Shown> shown = Run(7);

                // The third slide, the next-session slide, carries the 11:00 slot's texts in
                // SessionTexts order.
                Assert.Equal("MisarelNextSession", shown[2].Item1.GetType().Name);
                Assert.Equal("Talk 11 About 11 Ada L11 Dr. Bio 11", Text(shown[2].Item1, SessionTexts));
                Assert.Equal("MisarelCurrentSession", shown[6].Item1.GetType().Name);
                Assert.Equal("Talk 10 About 10 Ada L10 Dr. Bio 10", Text(shown[6].Item1, SessionTexts));
                // The placeholder is itself the frame, holding the date and the two preview
                // displays.
                FrameworkElement frame = (FrameworkElement)Placeholder();
                Assert.Equal(Day.ToShortDateString(), Text(frame, "_dateLabel"));
                // Each entry is the display's name, its start time, short title, speaker names and
                // the type of the single badge in its logo grid, joined by spaces.
                foreach (string preview in new[] { "_currentSession 10:00 T10 Ada L10 OnAirControl", "_nextSession 11:00 T11 Ada L11 NextControl" })
                {
                    // The first word of the entry is the display's element name.
                    FrameworkElement display = (FrameworkElement)frame.FindName(preview.Split(' ')[0]);
                    string badge = ((Panel)display.FindName("_logoGrid")).Children.Single().GetType().Name;
                    Assert.Equal(preview, display.Name + " " + Text(display, "_startTime", "_sessionShortTitle", "_speakerFirstName", "_speakerLastName") + " " + badge);
                    Assert.Equal(Visibility.Visible, display.Visibility);
                }
            }
        }

        /// <summary>
        /// At 13:00 no session is left: only the promos show, and the frame hides both previews.
        /// The storyboard promo's storyboard is made 0.5 s long before it starts.
        /// </summary>
        [Fact]
        public void PromosEndWithTheirMediumOrStoryboardAndThePlainOneAfterItsDuration()
        {
            using (TestServer server = new TestServer())
            {
                Store(10);
                Start(server, 13, 0);
                // Shortening the storyboard on every round where the slide has one makes that
                // promo end after about 0.5 s.
                List<Shown> shown = Run(6, slide =>
                {
                    Storyboard storyboard = slide.FindName("Storyboard1") as Storyboard;
                    if (storyboard != null)
                    {
                        storyboard.Duration = TimeSpan.FromSeconds(0.5);
                    }
                });

                // At 13:00 the agenda and session slides have no content, so a round is five
                // promos before VisualStudioPromo comes again.
                Assert.Equal(new[] { "VisualStudioPromo", "SilverlightPromo", "TechNetPromo", "SpecialPromo", "MSDNPromo", "VisualStudioPromo" }, Names(shown));
                // Slide 2, TechNetPromo, lasts its 1 s duration.
                Assert.InRange(Seconds(shown, 2), 1, 1.9);
                // Slide 4, MSDNPromo, lasts 0.5 to 1.4 s, matching the shortened storyboard.
                Assert.InRange(Seconds(shown, 4), 0.5, 1.4);
                FrameworkElement frame = (FrameworkElement)Placeholder();
                // With neither a current nor a next session, both previews are collapsed.
                Assert.Equal(Visibility.Collapsed, ((FrameworkElement)frame.FindName("_currentSession")).Visibility);
                Assert.Equal(Visibility.Collapsed, ((FrameworkElement)frame.FindName("_nextSession")).Visibility);
            }
        }
    }
}
