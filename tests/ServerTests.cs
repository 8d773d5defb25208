/*
 * Exercises the server's domain service through the client-side contexts. It stores an event,
 * room, session, speaker and slots, reads them back through every query, and invokes the custom
 * library and server time operations, then checks an update with a delete. Other tests check that
 * both client copies of the entities write to the same data, and that refused changes and an
 * unknown service report errors. They also cover registration, login and logout. Configuration is
 * tested choosing current, next and upcoming sessions from loaded slots under a simulated clock,
 * and keeping its settings in isolated storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Ria;
using LanreVio.DigitalSignage.Client.Interfaces;
using Xunit;
using A = AdminApp.Web;
using AS = AdminApp.Web.Services;
using W = Web;
using WS = Web.Services;

namespace Tests
{
    /// <summary>
    /// The server's data service through both client copies, the player's
    /// configuration over loaded slots, and the sign-in calls.
    /// </summary>
    public class ServerTests
    {
        /// <summary>
        /// Start date of the stored event and base date of the slots.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2030, 6, 3);

        private static List<T> Load<T>(DomainContext context, EntityQuery<T> query) where T : Entity
        {
            LoadOperation<T> operation = TestServer.Run(context.Load(query));
            // Error is read only when HasError is set, so the message is built only on failure.
            Assert.False(operation.HasError, operation.HasError ? operation.Error.Message : null);
            return operation.Entities.ToList();
        }

        private static void Submit(DomainContext context)
        {
            SubmitOperation operation = TestServer.Run(context.SubmitChanges());
            Assert.False(operation.HasError, operation.HasError ? operation.Error.Message : null);
        }

        private static string Invoke(InvokeOperation<string> operation)
        {
            // Waits for the invoke and returns its string value; errors are not checked here.
            return TestServer.Run(operation).Value;
        }

        /// <summary>
        /// An event with a room, a session, a speaker and the given slots (time, length, day offset).
        /// </summary>
        private static A.Room Store(AS.DigitalSignageDomainContext context, params A.Slot[] slots)
        {
            A.Event evt = new A.Event { Name = "Expo", StartDate = Day };
            context.Events.Add(evt);
            // The event is submitted alone first so that its Id is known to the room.
            Submit(context);
            A.Room room = new A.Room { Name = "Hall", EventId = evt.Id };
            A.Session session = new A.Session { Title = "Keynote", ShortTitle = "Key" };
            A.Speaker speaker = new A.Speaker { Firstname = "Ada", Lastname = "Lovelace" };
            context.Rooms.Add(room);
            context.Sessions.Add(session);
            context.Speakers.Add(speaker);
            // Submitting room, session and speaker gives them the Ids the slots then take.
            Submit(context);
            foreach (A.Slot slot in slots)
            {
                // Callers pass only date, time and length; the foreign keys are filled in here.
                slot.RoomId = room.Id;
                slot.SessionId = session.Id;
                slot.SpeakerId = speaker.Id;
                context.Slots.Add(slot);
            }
            Submit(context);
            return room;
        }

        [Fact]
        public void ClientLibraryStoresAndReadsBackThroughEveryOperation()
        {
            // The argument maps event Expo and room Hall to a custom story library path, which
            // GetCustomDllPath returns below.
            using (new TestServer("--Stories:Expo/Hall=Expo/Story.dll"))
            {
                AS.DigitalSignageDomainContext context = new AS.DigitalSignageDomainContext();
                A.Slot slot = new A.Slot { Date = Day, Time = new TimeSpan(9, 0, 0), Length = 45 };
                A.Room room = Store(context, slot);
                A.Event evt = context.Events.Single();
                // Submitting assigns server Ids to each entity, and afterwards nothing is pending.
                Assert.True(evt.Id > 0 && room.Id > 0 && slot.Id > 0);
                Assert.Equal(EntityState.Unmodified, slot.EntityState);
                Assert.False(context.HasChanges);

                // A separate context loads fresh copies, so the reads come from the server and not
                // from this context's cache.
                AS.DigitalSignageDomainContext read = new AS.DigitalSignageDomainContext();
                Assert.Equal("Expo", Load(read, read.GetEventQuery()).Single().Name);
                Assert.Equal("Hall", Load(read, read.GetRoomQuery()).Single().Name);
                Assert.Equal(room.Id, Load(read, read.GetRoomByEventQuery(evt.Id)).Single().Id);
                Assert.Equal("Key", Load(read, read.GetSessionQuery()).Single().ShortTitle);
                Assert.Equal("Ada", Load(read, read.GetSpeakerQuery()).Single().Firstname);
                Assert.Equal(slot.Id, Load(read, read.GetSlotQuery()).Single().Id);
                Assert.Equal(slot.Id, Load(read, read.GetSlotByEventQuery(evt.Id)).Single().Id);
                Assert.Equal(slot.Id, Load(read, read.GetSlotsByRoomQuery(room.Id)).Single().Id);
                // Any time on the slot's date matches: 15:00 on Day finds the 9:00 slot, while the
                // next day finds none.
                Assert.Equal(slot.Id, Load(read, read.GetSlotsByRoomAndDateQuery(room.Id, Day.AddHours(15))).Single().Id);
                Assert.Empty(Load(read, read.GetSlotsByRoomAndDateQuery(room.Id, Day.AddDays(1))));
                A.AllSlots all = Load(read, read.GetAllSlotsQuery()).Single();
                Assert.Equal(new object[] { "Expo", "Hall", "Keynote", "Key", "Lovelace", 45, new TimeSpan(9, 0, 0), Day },
                    new object[] { all.EventName, all.RoomName, all.SessionTitle, all.SessionShortTitle, all.SpeakerLastname, all.SlotLength, all.SlotTime, all.SlotDate });
                Assert.Single(Load(read, read.GetAllSlotsByRoomQuery(room.Id)));
                Assert.Equal(Day, Load(read, read.GetAllDatesByRoomQuery()).Single().Date);
                Assert.Equal(room.Id, Load(read, read.GetDateByRoomIdQuery(room.Id)).Single().RoomId);
                Assert.Equal("Expo/Story.dll", Invoke(read.GetCustomDllPath("Expo", "Hall", null, null)));
                // Foyer has no mapping, so the server answers its default library name.
                Assert.Equal("VelvaRen.dll", Invoke(read.GetCustomDllPath("Expo", "Foyer")));
                // The server time must parse as a date within a minute of this machine's clock.
                Assert.InRange(DateTime.Parse(Invoke(read.GetServerTime())), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

                // One submit carries both the rename and the delete; the removed slot is detached
                // afterwards.
                evt.Name = "Expo 2";
                context.Slots.Remove(slot);
                Submit(context);
                Assert.Equal(EntityState.Detached, slot.EntityState);
                AS.DigitalSignageDomainContext again = new AS.DigitalSignageDomainContext();
                Assert.Equal("Expo 2", Load(again, again.GetEventQuery()).Single().Name);
                Assert.Empty(Load(again, again.GetSlotQuery()));
            }
        }

        /// <summary>
        /// The admin program's copy stores its members; the other copy's edit, which lacks the
        /// image urls, keeps them.
        /// </summary>
        [Fact]
        public void AdminCopyAndClientLibraryShareTheServer()
        {
            using (new TestServer())
            {
                WS.DigitalSignageDomainContext admin = new WS.DigitalSignageDomainContext();
                admin.Speakers.Add(new W.Speaker { Firstname = "Ada", ImageUrl = "a.png", ImageUrl2 = "b.png" });
                admin.Events.Add(new W.Event { Name = "Expo", StartDate = Day });
                Submit(admin);
                Assert.True(admin.Speakers.Single().Id > 0);

                AS.DigitalSignageDomainContext library = new AS.DigitalSignageDomainContext();
                // The library's Speaker carries no image urls; the final read shows that its edit
                // left them in place.
                Load(library, library.GetSpeakerQuery()).Single().Lastname = "Byron";
                Submit(library);

                WS.DigitalSignageDomainContext read = new WS.DigitalSignageDomainContext();
                W.Speaker speaker = Load(read, read.GetSpeakerQuery()).Single();
                Assert.Equal(new[] { "Byron", "a.png", "b.png" }, new[] { speaker.Lastname, speaker.ImageUrl, speaker.ImageUrl2 });
                Assert.Equal("Expo", Load(read, read.GetEventQuery()).Single().Name);
                // With no mapping configured, the default library name comes back.
                Assert.Equal("VelvaRen.dll", Invoke(read.GetCustomDllPath("Expo", "Hall")));
            }
        }

        /// <summary>
        /// A refused change set (an event that still has rooms) and a missing service answer an
        /// error that the operation reports; the changes stay pending.
        /// </summary>
        [Fact]
        public void FailedOperationsReportTheirError()
        {
            using (new TestServer())
            {
                AS.DigitalSignageDomainContext context = new AS.DigitalSignageDomainContext();
                // No slots: only an event, room, session and speaker.
                Store(context);
                A.Event evt = context.Events.Single();
                // The room still references the event, so the database refuses the delete.
                context.Events.Remove(evt);
                SubmitOperation submit = TestServer.Run(context.SubmitChanges());
                Assert.True(submit.HasError);
                Assert.Contains("FOREIGN KEY", submit.Error.Message);
                Assert.Equal(EntityState.Deleted, evt.EntityState);
                Assert.True(context.HasChanges);

                // A context pointed at a service path the server does not host fails its load.
                AS.DigitalSignageDomainContext missing = new AS.DigitalSignageDomainContext(new Uri("Missing.svc", UriKind.Relative));
                Assert.True(TestServer.Run(missing.Load(missing.GetEventQuery())).HasError);
            }
        }

        [Fact]
        public void RegisteredUserLogsInAndOut()
        {
            using (new TestServer())
            {
                // An 8 hex digit random suffix keeps the user name unique.
                string name = "ada" + Guid.NewGuid().ToString("N").Substring(0, 8);
                A.UserRegistrationContext registration = new A.UserRegistrationContext();
                registration.RegistrationDatas.Add(new A.RegistrationData { UserName = name, Email = name + "@example.org", FriendlyName = "Ada", Password = "secret!1", Question = "Pet?", Answer = "Cat" });
                Submit(registration);

                A.AuthenticationContext authentication = new A.AuthenticationContext();
                // A wrong password makes the login load report an error rather than return an
                // unauthenticated user.
                Assert.True(TestServer.Run(authentication.Load(authentication.LoginQuery(name, "wrong!12", false, null))).HasError);
                A.User user = Load(authentication, authentication.LoginQuery(name, "secret!1", false, null)).Single();
                Assert.True(user.IsAuthenticated);
                Assert.Equal("Ada", user.DisplayName);
                Assert.True(user.IsInRole("User"));
                // GetUser returns the signed-in user between login and logout.
                Assert.Equal(name, Load(authentication, authentication.GetUserQuery()).Single().Name);
                Assert.False(Load(authentication, authentication.LogoutQuery()).Single().IsAuthenticated);
                Assert.False(Load(authentication, authentication.GetUserQuery()).Single().IsAuthenticated);
            }
        }

        /// <summary>
        /// Slots at 9:00 (45 min), 10:00 (no length), 11:00 (30 min), and 10:00 the next day.
        /// </summary>
        [Fact]
        public void SimulatedClockDecidesCurrentNextAndUpcoming()
        {
            using (new TestServer())
            {
                AS.DigitalSignageDomainContext context = new AS.DigitalSignageDomainContext();
                A.Slot nine = new A.Slot { Date = Day, Time = new TimeSpan(9, 0, 0), Length = 45 };
                A.Slot ten = new A.Slot { Date = Day, Time = new TimeSpan(10, 0, 0) };
                A.Slot eleven = new A.Slot { Date = Day, Time = new TimeSpan(11, 0, 0), Length = 30 };
                A.Slot nextDay = new A.Slot { Date = Day.AddDays(1), Time = new TimeSpan(10, 0, 0) };
                A.Room room = Store(context, nine, ten, eleven, nextDay);
                AS.DigitalSignageDomainContext player = new AS.DigitalSignageDomainContext();
                Load(player, player.GetAllSlotsByRoomQuery(room.Id));
                // Configuration reads the slots and the room from these statics.
                Configuration.AllSlots = player.AllSlots;
                Configuration.SelectedRoom = room;

                // At 10:00 the 10:00 slot has started and counts as current; the 9:00 slot of 45
                // minutes ended at 9:45.
                Configuration.SimulateDateTime = Day.AddHours(10);
                Assert.Equal(ten.Id, Configuration.CurrentSession.SlotId);
                Assert.Equal(eleven.Id, Configuration.NextSessionOfToday.SlotId);
                // Upcoming holds the current session and today's later one, but not the next day's
                // 10:00.
                Assert.Equal(new[] { ten.Id, eleven.Id }, Configuration.TodaysUpcomingSessions.Select(s => s.SlotId));

                // The 10:00 slot has no length, so DefaultSlotLength (30 by default) applies: at
                // 10:30 it is still current, and at 10:31 it is not.
                Configuration.SimulateDateTime = Day.AddHours(10).AddMinutes(Configuration.DefaultSlotLength);
                Assert.Equal(ten.Id, Configuration.CurrentSession.SlotId);
                Configuration.SimulateDateTime = Day.AddHours(10).AddMinutes(Configuration.DefaultSlotLength + 1);
                Assert.Null(Configuration.CurrentSession);

                // At 11:31 the 30 minute 11:00 slot is over; only the next day's slot remains,
                // which is neither today's next nor upcoming.
                Configuration.SimulateDateTime = Day.AddHours(11).AddMinutes(31);
                Assert.Null(Configuration.CurrentSession);
                Assert.Null(Configuration.NextSessionOfToday);
                Assert.Empty(Configuration.TodaysUpcomingSessions);

                // Without a room, then without slots, nothing is upcoming; without a simulated time the clock is the machine's.
                Configuration.SimulateDateTime = Day.AddHours(10);
                Configuration.SelectedRoom = null;
                Assert.Empty(Configuration.TodaysUpcomingSessions);
                Assert.Null(Configuration.CurrentSession);
                Configuration.AllSlots = null;
                Assert.Empty(Configuration.TodaysUpcomingSessions);
                Configuration.SimulateDateTime = null;
                // Without a simulated time, CurrentDate is the machine's date.
                Assert.Equal(DateTime.Today, Configuration.CurrentDate);
            }
        }

        [Fact]
        public void SettingsKeepTheirDefaultsUntilSavedAndReadBack()
        {
            // Defaults of display duration, agenda item display and wait times, minimum agenda gap
            // and slot length; PlayerTests' Dispose restores the first three.
            Assert.Equal(new[] { 5, 100, 5000, 10, 30 }, new[] { Configuration.DefaultDisplayDuration, Configuration.AgendaItemDefaultDisplayTimeInMilliSeconds, Configuration.AgendaItemDefaultWaitTimeInMilliseconds, Configuration.MinAgendaItemGap, Configuration.DefaultSlotLength });
            Configuration.MinAgendaItemGap = 20;
            Assert.Equal(20, Configuration.MinAgendaItemGap);
            // Setting a value writes it at once to the single file in the isolated storage
            // directory, under a lower-case key.
            string saved = File.ReadAllText(Directory.GetFiles(Environment.GetEnvironmentVariable("ISOLATED_STORAGE_DIR")).Single());
            Assert.Contains("minagendaitemgap", saved);
            // Restoring the default keeps the first assert true wherever the stored value is read
            // back.
            Configuration.MinAgendaItemGap = 10;
        }
    }
}
