/*
 * Lets an administrator add, remove and edit rooms that belong to events, with an event data
 * source feeding the event combo and a room data source feeding the grid. Adds and removes only
 * stage changes in the room source's domain context. Nothing reaches the server until save submits
 * them, and reject discards them. Removal asks first through a QuestionWindow, which is given
 * DeleteRoom as its callback. Load failures from either source are shown in a message box.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Web.Services;
using System.Windows.Controls.Primitives;
using LanreVio.DigitalSignage.Admin.Controls;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Rooms : Page
    {
        public Rooms()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Called when load error thrown on eventDomainDataSource
        /// </summary>
        private void eventDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(),
                    "Load Error", System.Windows.MessageBoxButton.OK);
                // Marking the error handled stops the data source from rethrowing it after the
                // message box closes.
                e.MarkErrorAsHandled();
            }
        }

        /// <summary>
        /// Called when load error thrown on roomDomainDataSource
        /// </summary>
        private void roomDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(),
                    "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }

        /// <summary>
        /// Called when _addRoom is clicked
        /// </summary>
        private void _addRoom_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Web.Event evt = _eventCombo.SelectedItem as Web.Event;
            // A room needs an event id, so without a selected event nothing is added.
            if (evt == null)
            {
                return;
            }
            Web.Room room = new Web.Room();
            room.EventId = evt.Id;
            // For an event named "Expo" the default name becomes "New Room for Expo".
            room.Name = "New Room for " + evt.Name;
            room.Description = "New Room";

            // Assumes the room source's context is a DigitalSignageDomainContext, since the cast
            // result is used without a null check.
            DigitalSignageDomainContext domainContext = roomDomainDataSource.DomainContext as DigitalSignageDomainContext;
            // The insert stays pending until _saveRooms_Click submits it.
            domainContext.Rooms.Add(room);
        }

        /// <summary>
        /// Called when _saveRooms is clicked
        /// </summary>
        private void _saveRooms_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sends every pending add, edit and remove of the room source in one submit.
            roomDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Called when _rejectRooms is clicked
        /// </summary>
        private void _rejectRooms_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Undoes unsaved changes, including staged adds and removes.
            roomDomainDataSource.RejectChanges();
        }

        /// <summary>
        /// Called when _removeRoom is clicked
        /// </summary>
        private void _removeRoom_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (roomDataGrid.SelectedItem != null)
            {
                // The grid selection is not captured here; DeleteRoom reads it when it runs.
                QuestionWindow window = new QuestionWindow(TextResource.DeleteRoomQuestion, DeleteRoom);
                window.Show();
            }
        }

        /// <summary>
        /// Removes the selected room when clicking yes
        /// </summary>
        private void DeleteRoom()
        {
            Web.Room room = roomDataGrid.SelectedItem as Web.Room;
            DigitalSignageDomainContext domainContext = roomDomainDataSource.DomainContext as DigitalSignageDomainContext;
            // Only stages the delete, so the room is removed on the server on the next save.
            domainContext.Rooms.Remove(room);
        }

    }
}
