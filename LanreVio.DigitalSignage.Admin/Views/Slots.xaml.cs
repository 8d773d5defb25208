/*
 * Page code-behind that edits time slots filtered by event and room. A successful event load
 * triggers the session and speaker loads, and each of those handlers fills a cached list and calls
 * LoadSlots. Picking an event loads that event's rooms through an eventId query parameter, and
 * picking a room loads its slots through a roomId parameter. The cached room, session and speaker
 * lists feed the combo boxes in each grid row: their Loaded handlers preselect the entry whose Id
 * matches the slot, and their change handlers write the chosen Id back. Adds and removes change
 * the context in memory until Save submits them or Reject discards them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Web;
using Web.Services;
using LanreVio.DigitalSignage.Admin.Controls;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Slots : Page
    {
        /// <summary>
        /// Cached copies of the loaded rooms, sessions and speakers. Each stays null until its load
        /// succeeds, so a row combo loaded before that gets a null ItemsSource.
        /// </summary>
        private List<Room> _rooms;
        private List<Web.Session> _sessions;
        private List<Web.Speaker> _speakers;

        /// <summary>
        /// Each flag is set to true in its LoadedData handler, even when the load fails.
        /// </summary>
        private bool _roomsLoaded = false;
        private bool _sessionsLoaded = false;
        private bool _speakersLoaded = false;

        public Slots()
        {
            InitializeComponent();
        }
		// Executes when the user navigates to this page.
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
		}
		
        private void eventDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
            else
            {
                // Sessions and speakers load only after the events load without error, and each of
                // their handlers then calls LoadSlots.
                sessionDomainDataSource.Load();
                speakerDomainDataSource.Load();
            }

            // Clearing the event selection means no rooms load until the user picks an event. If
            // an item was selected, this raises _eventCombo_SelectionChanged, where LoadRooms
            // returns at once because the selected item is null.
            _eventCombo.SelectedIndex = -1;
        }

        private void LoadRooms()
        {
            Event evt = _eventCombo.SelectedItem as Event;

            if (evt == null)
                return;

            // Clearing first keeps exactly one eventId parameter; without it, every new event
            // choice would stack another one, for example eventId 7 and then eventId 9.
            roomDomainDataSource.QueryParameters.Clear();

            Parameter param = new Parameter();
            param.ParameterName = "eventId";
            param.Value = evt.Id;

            roomDomainDataSource.QueryParameters.Add(param);
            roomDomainDataSource.Load();
        }

        private void roomDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // This is set before the error check, so it is true even after a failed load.
            _roomsLoaded = true;
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
            else
            {
                // A fresh list replaces the old one, so combos that were already loaded keep the
                // list they were given earlier.
                _rooms = new List<Room>();

                foreach (Room item in roomDomainDataSource.Data)
                {
                    _rooms.Add(item);
                }
            }
        }

        private void LoadSlots()
        {
            Room room = _roomCombo.SelectedItem as Room;
            // With no room picked this returns, so the calls from the session and speaker handlers
            // load nothing until a room is chosen.
            if (room == null)
                return;

            slotDomainDataSource.QueryParameters.Clear();

            Parameter param = new Parameter();
            param.ParameterName = "roomId";
            param.Value = room.Id;

            slotDomainDataSource.QueryParameters.Add(param);
            slotDomainDataSource.Load();
        }

        private void slotDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }

        private void sessionDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            _sessionsLoaded = true;
            if (!e.HasError)
            {
                _sessions = new List<Web.Session>();
                // Items are read from the context's Sessions entity set rather than from the data
                // source's Data, so the list holds every session the context has loaded.
                DigitalSignageDomainContext domainContext = sessionDomainDataSource.DomainContext as DigitalSignageDomainContext;

                foreach (Web.Session item in domainContext.Sessions)
                {
                    _sessions.Add(item);
                }
            }
            else
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
            // This runs whether or not the load failed, and with a room selected it reloads that
            // room's slots.
            LoadSlots();
        }

        private void speakerDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            _speakersLoaded = true;
            if (!e.HasError)
            {
                _speakers = new List<Web.Speaker>();
                DigitalSignageDomainContext domainContext = speakerDomainDataSource.DomainContext as DigitalSignageDomainContext;

                foreach (Web.Speaker item in domainContext.Speakers)
                {
                    _speakers.Add(item);
                }
            }
            else
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
            // As with sessions, this reloads slots for the selected room, so the session and
            // speaker loads can each trigger one reload.
            LoadSlots();
        }

        private void _save_Click(object sender, RoutedEventArgs e)
        {
            slotDomainDataSource.SubmitChanges();
        }

        private void _reject_Click(object sender, RoutedEventArgs e)
        {
            slotDomainDataSource.RejectChanges();
        }

        private void _add_Click(object sender, RoutedEventArgs e)
        {
            AddSlot();
        }

        private void _remove_Click(object sender, RoutedEventArgs e)
        {
            // Removal asks for confirmation first. DeleteSlot is called back and rereads the
            // grid's selected item at that time.
            if(slotDataGrid.SelectedItem != null)
            {
                QuestionWindow window = new QuestionWindow(TextResource.DeleteSlotQuestion, 
                                new QuestionWindow.SimpleMethod(DeleteSlot));
                window.Show();
            }
        }

        private void AddSlot()
        {
            Slot slot = new Slot();
            // Only the date and time are set (today, 9:00); room, session and speaker are left for
            // the row combos to fill in.
            slot.Date = System.DateTime.Today;
            slot.Time = new System.TimeSpan(9, 0, 0);
            DigitalSignageDomainContext domainContext = slotDomainDataSource.DomainContext as DigitalSignageDomainContext;
            domainContext.Slots.Add(slot);
            slotDataGrid.DataContext = domainContext;
        }

        private void DeleteSlot()
        {
            Slot slot = slotDataGrid.SelectedItem as Slot;
            DigitalSignageDomainContext domainContext = slotDomainDataSource.DomainContext as DigitalSignageDomainContext;
            domainContext.Slots.Remove(slot);
            slotDataGrid.DataContext = domainContext;
        }

        private void roomId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            Slot slot = combo.DataContext as Slot;
            Room room = combo.SelectedItem as Room;
            // A cleared selection leaves the slot's RoomId unchanged, so a room can't be unset
            // through this combo.
            if (room == null)
                return;
            slot.RoomId = room.Id;
        }

        private void roomId_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            combo.ItemsSource = _rooms;
            // The combo starts unselected, then the first room whose Id equals the slot's RoomId
            // is selected; for example, RoomId 3 selects the room with Id 3. With no match, or
            // with no RoomId, the combo stays empty.
            combo.SelectedIndex = -1;
            Slot slot = combo.DataContext as Slot;
            if (slot != null)
            {

                if (slot.RoomId != null)
                {
                    foreach (Room item in combo.Items)
                    {
                        if (item.Id == slot.RoomId)
                        {
                            combo.SelectedItem = item;
                            return;
                        }
                    }
                    combo.SelectedItem = null;
                }
                else
                {
                    combo.SelectedItem = null;
                }
            }
        }

        private void sessionId_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            combo.ItemsSource = _sessions;
            Slot slot = combo.DataContext as Slot;

            // The first session whose Id equals the slot's SessionId is selected and the loop
            // ends. A null item clears the selection, but the search goes on to the later items.
            foreach (Web.Session item in combo.Items)
            {
                if (item != null)
                {
                    if (item.Id == slot.SessionId)
                    {
                        combo.SelectedItem = item;
                        return;
                    }
                }
                else
                {
                    combo.SelectedItem = null; 
                }
            }
        }

        private void sessionId_Changed(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            Slot slot = combo.DataContext as Slot;
            Web.Session session = combo.SelectedItem as Web.Session;
            if (session == null)
                return;
            // Only the Id is written; a null selection leaves SessionId as it was.
            slot.SessionId = session.Id;
        }

        private void speakerId_LayoutUpdated(object sender, EventArgs e)
        {
            
        }

        private void speakerId_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            combo.ItemsSource = _speakers;
            Slot slot = combo.DataContext as Slot;

            // The search by index runs only when the slot has a SpeakerId; without one, the combo
            // keeps whatever selection it had.
            if (slot.SpeakerId != null)
            {
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    Web.Speaker speaker = combo.Items[i] as Web.Speaker;
                    if (speaker.Id == slot.SpeakerId)
                    {
                        combo.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        private void speakerId_Changed(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            Slot slot = combo.DataContext as Slot;
            Web.Speaker speaker = combo.SelectedItem as Web.Speaker;
            // As with rooms and sessions, clearing the selection does not clear SpeakerId.
            if (speaker == null)
                return;
            slot.SpeakerId = speaker.Id;
        }

        private void _eventCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each event change re-queries the rooms for the newly selected event.
            LoadRooms();
        }

        private void _roomCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each room change re-queries the slots for that room; a cleared room selection makes
            // LoadSlots return without loading.
            LoadSlots();
        }

    }
}
