using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using LanreVio.DigitalSignage.Admin;
using Xunit;
using W = Web;
using WS = Web.Services;

namespace Tests
{
    /// <summary>
    /// The admin program started as the host starts it and used through the host's
    /// commands against the server.
    /// </summary>
    public class AdminTests
    {
        private static void Start(TestServer server)
        {
            App app = new App();
            app.Host.Source = server.Source;
            app.RaiseStartup(new Dictionary<string, string>());
        }

        /// <summary>
        /// Runs the commands (separated by ';'), then the dispatcher until the dump shows every
        /// text ("!text": doesn't show it).
        /// </summary>
        private static void Do(string commands, params string[] shown)
        {
            foreach (string line in commands.Split(';'))
            {
                HostCommands.Execute(line);
            }
            string dump = "";
            Assert.True(Deployment.Current.Dispatcher.RunUntil(() =>
            {
                dump = HostCommands.Dump();
                return shown.All(s => s.StartsWith("!") ? !dump.Contains(s.Substring(1)) : dump.Contains(s));
            }, TimeSpan.FromSeconds(10)), string.Join(", ", shown) + " not shown in:\n" + dump);
        }

        private static WS.DigitalSignageDomainContext Context(string source)
        {
            return (WS.DigitalSignageDomainContext)((DomainDataSource)HostCommands.Find(source)).DomainContext;
        }

        /// <summary>
        /// Runs the dispatcher until the named data source's changes are stored.
        /// </summary>
        private static void Saved(string source)
        {
            Assert.True(Deployment.Current.Dispatcher.RunUntil(() => !Context(source).HasChanges, TimeSpan.FromSeconds(10)));
        }

        /// <summary>
        /// Runs the dispatcher until the Slots page's sessions and speakers have come, as a user
        /// waits for them: rows take these lists when they show, and each list loads the slots again.
        /// </summary>
        private static void ListsLoaded()
        {
            Assert.True(Deployment.Current.Dispatcher.RunUntil(() => new[] { "sessionDomainDataSource", "speakerDomainDataSource" }.All(s => ((DomainDataSource)HostCommands.Find(s)).Data.Cast<object>().Any()), TimeSpan.FromSeconds(10)));
        }

        /// <summary>
        /// Event Expo with room Hall, session Keynote and speaker Lovelace.
        /// </summary>
        private static void Store()
        {
            WS.DigitalSignageDomainContext context = new WS.DigitalSignageDomainContext();
            W.Event evt = new W.Event { Name = "Expo", StartDate = DateTime.Today };
            context.Events.Add(evt);
            TestServer.Run(context.SubmitChanges());
            context.Rooms.Add(new W.Room { Name = "Hall", EventId = evt.Id });
            context.Sessions.Add(new W.Session { Title = "Keynote" });
            context.Speakers.Add(new W.Speaker { Lastname = "Lovelace" });
            Assert.False(TestServer.Run(context.SubmitChanges()).HasError);
        }

        [Fact]
        public void MainPageOpensOnAboutAndEachLinkShowsItsPage()
        {
            using (TestServer server = new TestServer())
            {
                Start(server);
                Do("dump", "Frame ContentFrame\n      About\n");
                foreach (string page in new[] { "Events", "Rooms", "Session", "Speaker", "Slots", "Tools", "About" })
                {
                    Do("click " + page + "Link", "Frame ContentFrame\n      " + page + "\n");
                }
            }
        }

        [Fact]
        public void EventsPageAddsEditsSavesAndDeletesOnlyAfterOk()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                Start(server);
                Do("click EventsLink", "row 0: Name=\"Expo\"");
                Do("click _addNew", "row 1: Name=\"New Event\"");
                Do("select eventDataGrid 1;type nameTextBox Fair;click _save", "row 1: Name=\"Fair\"");
                Saved("eventDomainDataSource");
                Start(server);
                Do("click EventsLink", "row 1: Name=\"Fair\"");
                Do("select eventDataGrid 1;click _delete", "QuestionWindow");
                Do("click CancelButton", "!QuestionWindow", "row 1: Name=\"Fair\"");
                Do("click _delete;click OKButton", "!row 1");
                Do("click _reject", "row 1: Name=\"Fair\"");
            }
        }

        [Fact]
        public void FailedSaveShowsItsMessageAndKeepsTheChange()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    Start(server);
                    Do("click EventsLink", "row 0: Name=\"Expo\"");
                    Do("select eventDataGrid 0;click _delete;click OKButton;click _save", "!row 0");
                    Assert.True(Deployment.Current.Dispatcher.RunUntil(() => output.ToString().Contains("MessageBox: "), TimeSpan.FromSeconds(10)));
                    Assert.Contains("FOREIGN KEY", output.ToString());
                    Do("click _reject", "row 0: Name=\"Expo\"");
                }
                finally
                {
                    Console.SetOut(console);
                }
            }
        }

        [Fact]
        public void RoomsPageAddsARoomForThePickedEventAndRemovesAfterOk()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                Start(server);
                Do("click RoomsLink", "Items=[\"Expo\"]");
                Do("click _addRoom;select _eventCombo 0", "row 0: Name=\"Hall\"");
                Assert.False(Context("roomDomainDataSource").HasChanges);
                Do("click _addRoom;click _saveRooms", "row 1: Name=\"New Room for Expo\"");
                Saved("roomDomainDataSource");
                Do("click RoomsLink", "Items=[\"Expo\"]");
                Do("select _eventCombo 0", "row 1: Name=\"New Room for Expo\"");
                Do("select roomDataGrid 1;click _removeRoom;click OKButton", "!row 1");
                Do("click _rejectRooms", "row 1: Name=\"New Room for Expo\"");
            }
        }

        [Fact]
        public void SessionPageAddsEditsSavesAndDeletesAfterOk()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                Start(server);
                Do("click SessionLink", "row 0: Title=\"Keynote\"");
                Do("click _addNew", "row 1: Title=\"Session Title\"");
                Do("select sessionDataGrid 1;type titleTextBox Opening;click _save", "row 1: Title=\"Opening\"");
                Saved("sessionDomainDataSource");
                Do("click SessionLink", "row 1: Title=\"Opening\"");
                Do("select sessionDataGrid 1;click _delete;click OKButton", "!row 1");
                Do("click _reject", "row 1: Title=\"Opening\"");
                Do("select sessionDataGrid 1;click _delete;click OKButton;click _save", "!row 1");
                Saved("sessionDomainDataSource");
            }
        }

        [Fact]
        public void SpeakerPageSavesANewSpeakerAtOnceThenEditsAndDeletesAfterOk()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                Start(server);
                Do("click SpeakerLink", "row 0: Firstname=\"\" | Lastname=\"Lovelace\"");
                Do("click _add", "row 1: Firstname=\"Firstname\"");
                Saved("speakerDomainDataSource");
                Do("click SpeakerLink", "row 1: Firstname=\"Firstname\"");
                Do("select speakerDataGrid 1;type lastnameTextBox Byron;click _save", "Lastname=\"Byron\"");
                Saved("speakerDomainDataSource");
                Do("click SpeakerLink", "Lastname=\"Byron\"");
                Do("select speakerDataGrid 1;click _delete;click OKButton", "!row 1");
                Do("click _reject", "Lastname=\"Byron\"");
            }
        }

        [Fact]
        public void SlotsPageAddsASlotWithItsRoomSessionAndSpeakerAndRemovesAfterOk()
        {
            using (TestServer server = new TestServer())
            {
                Store();
                Start(server);
                string row = "Room=\"Hall\" | Session=\"Keynote\" | Speaker=\"Lovelace\"";
                Do("click SlotsLink", "Items=[\"Expo\"]");
                ListsLoaded();
                Do("select _eventCombo 0", "Items=[\"Hall\"]");
                Do("select _roomCombo 0;click _add", "row 0: ");
                Do("select _roomIdCombo#0 0;select _sessionIdCombo#0 0;select _speakerIdCombo#0 0;click _save", row);
                Saved("slotDomainDataSource");
                Do("click SlotsLink", "Items=[\"Expo\"]");
                ListsLoaded();
                Do("select _eventCombo 0", "Items=[\"Hall\"]");
                Do("select _roomCombo 0", row);
                Do("select slotDataGrid 0;click _remove;click OKButton", "!row 0");
                Do("click _reject", row);

                WS.DigitalSignageDomainContext context = new WS.DigitalSignageDomainContext();
                W.Event dev = new W.Event { Name = "DevConf", StartDate = DateTime.Today };
                context.Events.Add(dev);
                TestServer.Run(context.SubmitChanges());
                context.Rooms.Add(new W.Room { Name = "Dev Room", EventId = dev.Id });
                TestServer.Run(context.SubmitChanges());
                Do("click SlotsLink", "Items=[\"Expo\", \"DevConf\"]");
                ListsLoaded();
                Do("select _eventCombo 0", "Items=[\"Hall\"]");
                Do("select _eventCombo 1", "Items=[\"Dev Room\"]");
                Do("select _roomCombo 0;click _add", "row 0: ");
                Do("select _roomIdCombo#0 0", "Room=\"Dev Room\"");

                // A cleared row selection leaves the slot's room, session and speaker.
                Do("select _sessionIdCombo#0 0;select _speakerIdCombo#0 0;select _roomIdCombo#0 -1;select _sessionIdCombo#0 -1;select _speakerIdCombo#0 -1", "Room=\"\" | Session=\"\" | Speaker=\"\"");
                Assert.DoesNotContain(Context("slotDomainDataSource").Slots, s => s.RoomId == null || s.SessionId == null || s.SpeakerId == null);
            }
        }
    }
}
