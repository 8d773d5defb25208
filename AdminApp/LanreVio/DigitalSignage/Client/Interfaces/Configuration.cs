/*
 * Keeps the signage client's settings in the application's isolated storage and derives schedule
 * views from them. Every public property reads or writes through SaveSetting and LoadSetting,
 * which share one settings dictionary and lowercase each key. When a simulated time is stored, the
 * clock comes from SimulateDateTime; otherwise it comes from DateTime.Now, and CurrentDateTime,
 * CurrentDate and CurrentTime all follow that rule. AllSlotsByRoom narrows the stored slots to
 * SelectedRoom. TodaysUpcomingSessions, NextSessionOfToday and CurrentSession then filter that set
 * by the event date and time of day. The slot queries are deferred, so each enumeration rereads
 * storage and the clock.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using AdminApp.Web;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Ria;
using System.Collections.Generic;
using System.Diagnostics;

namespace LanreVio.DigitalSignage.Client.Interfaces
{
    public static class Configuration
    {
        /// <summary>
        /// The application-wide settings dictionary shared by every property; values set here live
        /// in memory until Save writes them to isolated storage.
        /// </summary>
        static IsolatedStorageSettings _settings = IsolatedStorageSettings.ApplicationSettings;

        /// <summary>
        /// Keys are lowercased on both save and load, so names that differ only in case map to the
        /// same entry. The value goes into the dictionary before Save runs, so if Save throws, the
        /// exception is only written to debug output and later loads in this run still see the new
        /// value.
        /// </summary>
        static void SaveSetting(string name, object value)
        {
            if (_settings.Contains(name.ToLower()))
            {
                _settings[name.ToLower()] = value;
            }
            else
            {
                _settings.Add(name.ToLower(), value);
            }

            try
            {
                _settings.Save();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null value, so callers
        /// cannot tell the two apart.
        /// </summary>
        static object LoadSetting(string name)
        {
            if (_settings.Contains(name.ToLower()))
            {
                return _settings[name.ToLower()];
            }
            return null;
        }

        /// <summary>
        /// Falls back to defaultValue in both of those cases, so a stored null for
        /// DefaultDisplayDuration still yields 5.
        /// </summary>
        static object LoadSetting(string name, object defaultValue)
        {
            var setting = LoadSetting(name);

            if (setting != null)
            {
                return setting;
            }

            return defaultValue;
        }

        /// <summary>
        /// Minutes assumed for a slot whose SlotLength has no value; the slot queries turn it into
        /// a TimeSpan of 30 minutes.
        /// </summary>
        public static int DefaultSlotLength
        {
            get
            {
                return 30;
            }
        }

        /// <summary>
        /// Once a value has been saved, the clock stays simulated, also across restarts, until null
        /// is assigned.
        /// </summary>
        public static DateTime? SimulateDateTime
        {
            get
            {
                // The stored object is unboxed to DateTime, so a value of any other type stored
                // under this key would throw here.
                if (LoadSetting("SimulateDateTime") != null)
                    return (DateTime)LoadSetting("SimulateDateTime");

                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    SaveSetting("SimulateDateTime", value.Value );
                }
                else
                {
                    // Storing null keeps the key, but LoadSetting reports it as absent, which
                    // turns simulation off.
                    SaveSetting("SimulateDateTime", null);
                }
            }
        }

        /// <summary>
        /// All the sessions that are to happen in this event
        /// </summary>
        public static EntitySet<AdminApp.Web.AllSlots> AllSlots
        {
            get
            {
                // Null when nothing is stored or when the stored object is not an EntitySet of
                // slots.
                return LoadSetting("AllSlots") as EntitySet<AdminApp.Web.AllSlots>;
            }
            set
            {
                SaveSetting("AllSlots", value);
            }
        }

        /// <summary>
        /// All the sessions that are to come throughout the day
        /// </summary>
        public static IEnumerable<AdminApp.Web.AllSlots> TodaysUpcomingSessions
        {
            get
            {
                // The second condition covers the first, so a slot still counts as upcoming until
                // its full length has passed. For example, at 10:20 a 30-minute slot at 10:00 is
                // kept, because 10:00 >= 09:50. A missing length counts as DefaultSlotLength, as in
                // CurrentSession. The query is deferred, so it uses the clock and settings at the
                // time it is enumerated. It is empty while AllSlotsByRoom returns null.
                var sessions = from s in AllSlotsByRoom ?? Enumerable.Empty<AdminApp.Web.AllSlots>()
                               where s.SlotDate == Configuration.CurrentDate
                               where ( s.SlotTime >= Configuration.CurrentDateTime.TimeOfDay || s.SlotTime >= Configuration.CurrentDateTime.TimeOfDay.Subtract( new TimeSpan( 0, s.SlotLength.HasValue ? s.SlotLength.Value : DefaultSlotLength, 0 ) ) )
                               orderby s.SlotTime
                               select s;

                return sessions;
            }
        }

        public static IEnumerable<AdminApp.Web.AllSlots> AllSlotsByRoom
        {
            get
            {
                // Returns null rather than an empty sequence when no slots are stored.
                // NextSessionOfToday and CurrentSession test for null, and TodaysUpcomingSessions
                // substitutes an empty sequence.
                if (Configuration.AllSlots == null)
                    return null;

                // Empty while no room is selected. Because the query is deferred, the room is read
                // at enumeration time.
                var slots = from s in Configuration.AllSlots where Configuration.SelectedRoom != null && s.RoomId == Configuration.SelectedRoom.Id select s;
                return slots;
            }
        }

        /// <summary>
        /// Current Date and Time for Event
        /// </summary>
        public static DateTime CurrentDateTime
        {
            get
            {
                // A stored simulated value replaces the system clock entirely, including the date.
                if (Configuration.SimulateDateTime.HasValue)
                {
                    return Configuration.SimulateDateTime.Value;
                }

                return DateTime.Now;
            }
        }

        /// <summary>
        /// Date for the event (simulating what you want it to be)
        /// </summary>
        public static DateTime CurrentDate
        {
            get
            {
                if (Configuration.SimulateDateTime.HasValue)
                {
                    return Configuration.SimulateDateTime.Value.Date;
                }

                return DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Time for the event (simulating the time of day)
        /// </summary>
        public static TimeSpan CurrentTime
        {
            get
            {
                if (Configuration.SimulateDateTime.HasValue)
                {
                    return Configuration.SimulateDateTime.Value.TimeOfDay;
                }

                return DateTime.Now.TimeOfDay;
            }
        }

        public static AdminApp.Web.Event SelectedEvent
        {
            get
            {
                var evt = LoadSetting("SelectedEvent");
                // A missing key and a stored null both give null; a stored object of any other
                // type fails the cast.
                if (evt == null) return null;
                return (AdminApp.Web.Event)evt;
            }
            set
            {
                SaveSetting("SelectedEvent", value);
            }
        }
               
        public static AdminApp.Web.Room SelectedRoom
        {
            get
            {
                var room = LoadSetting("SelectedRoom");
                if (room == null) return null;
                return (AdminApp.Web.Room)room;
            }

            set
            {
                SaveSetting("SelectedRoom", value);
            }
        }

        /// <summary>
        /// All the events available
        /// </summary>
        public static EntitySet<AdminApp.Web.Event> Events
        {
            get
            {
                return LoadSetting("Events") as EntitySet<AdminApp.Web.Event>;
            }

            set
            {
                SaveSetting("Events", value);
            }
        }

        /// <summary>
        /// Returns the next session for the day, at the current time
        /// </summary>
        public static AdminApp.Web.AllSlots NextSessionOfToday
        {
            get
            {
                // Unlike CurrentSession, a slot must start strictly after the current time of day.
                // At 10:00, a 10:00 slot is skipped and a 10:30 slot is returned.
                var upcoming = AllSlotsByRoom;

                if (upcoming == null)
                    return null;

                var todaysSessions = from s in upcoming
                                     where s.SlotDate == Configuration.CurrentDate
                                     select s;

                if ( todaysSessions == null )
                    return null;

                var sessions = from s in todaysSessions
                               where s.SlotTime > Configuration.CurrentDateTime.TimeOfDay
                               orderby s.SlotTime
                               select s;


                // Count enumerates the query once and First enumerates it again, and each pass
                // rereads storage and the clock.
                if (sessions == null || sessions.Count() == 0)
                    return null;

                return sessions.First();
            }
        }

        /// <summary>
        /// Returns the session we are in at the moment
        /// </summary>
        public static AdminApp.Web.AllSlots CurrentSession
        {
            get
            {
                var upcoming = AllSlotsByRoom;

                if (upcoming == null)
                    return null;

                var todaysSessions = from s in upcoming
                                     where s.SlotDate == Configuration.CurrentDate
                                     select s;

                if (todaysSessions == null)
                    return null;

                // Both bounds are inclusive, so a 30-minute slot at 10:00 matches from 10:00
                // through 10:30. At 10:30, it and a slot starting at 10:30 both match, and
                // ordering by SlotTime returns the 10:00 one.
                var sessions = from s in todaysSessions
                               where ( s.SlotTime <= Configuration.CurrentDateTime.TimeOfDay && s.SlotTime.Add(new TimeSpan(0, s.SlotLength.HasValue ? s.SlotLength.Value : DefaultSlotLength, 0)) >= Configuration.CurrentDateTime.TimeOfDay )
                               orderby s.SlotTime
                               select s;

                if (sessions == null || sessions.Count() == 0)
                    return null;

                return sessions.First();
            }
        }

        public static int DefaultDisplayDuration
        {
            get
            {
                // The stored object is unboxed to int, so only int values may be saved under this
                // key; 5 is used when nothing is stored.
                return (int)LoadSetting("DefaultDisplayDuration", 5);
            }
            set
            {
                SaveSetting("DefaultDisplayDuration", value);
            }
        }

        public static int AgendaItemDefaultDisplayTimeInMilliSeconds
        {
            get
            {
                // Defaults to 100 when nothing is stored; the same unboxing rule as
                // DefaultDisplayDuration applies.
                return (int)LoadSetting("AgendaItemDefaultDisplayTimeInMilliSeconds", 100);
            }
            set
            {
                SaveSetting("AgendaItemDefaultDisplayTimeInMilliSeconds", value);
            }
        }

        public static int AgendaItemDefaultWaitTimeInMilliseconds
        {
            get
            {
                // Defaults to 5000 when nothing is stored.
                return (int)LoadSetting("AgendaItemDefaultWaitTimeInMilliseconds", 5000);
            }
            set
            {
                SaveSetting("AgendaItemDefaultWaitTimeInMilliseconds", value);
            }
        }

        public static int MinAgendaItemGap
        {
            get
            {
                // Defaults to 10 when nothing is stored.
                return (int)LoadSetting("MinAgendaItemGap", 10);
            }
            set
            {
                SaveSetting("MinAgendaItemGap", value);
            }
        }
    }
}
