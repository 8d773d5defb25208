/*
 * Page code-behind that edits the event list through eventDomainDataSource. The add and delete
 * buttons change the Events set of its DigitalSignageDomainContext in memory, and nothing reaches
 * the server until Save calls SubmitChanges; Reject drops the pending edits. Deletion first asks
 * through a QuestionWindow, which calls DeleteEvent back. Load and submit errors are shown in a
 * message box and then marked handled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Web;
using Web.Services;
using LanreVio.DigitalSignage.Admin.Controls;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Events : Page
    {
        public Events()
        {
            InitializeComponent();
        }
		
		// Executes when the user navigates to this page.
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
		}
		
        private void eventDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if(e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                // Marking the error handled stops the data source from raising it as an unhandled
                // exception after the message has been shown.
                e.MarkErrorAsHandled();
            }
        }

        private void _addNew_Click(object sender, RoutedEventArgs e)
        {
            AddNewEvent();
        }

        private void _save_Click(object sender, RoutedEventArgs e)
        {
            eventDomainDataSource.SubmitChanges();
        }

        private void _reject_Click(object sender, RoutedEventArgs e)
        {
            eventDomainDataSource.RejectChanges();
        }

        private void _delete_Click(object sender, RoutedEventArgs e)
        {
            DeleteEventQuestion();
        }

        private void DeleteEventQuestion()
        {
            // With no row selected the button does nothing. When the question window calls
            // DeleteEvent back, it rereads the grid selection, so the event removed is whatever
            // row is selected at that moment.
            if (eventDataGrid.SelectedItem != null) 
            {
                QuestionWindow window = new QuestionWindow(TextResource.DeleteEventQuestion,
                                new QuestionWindow.SimpleMethod(DeleteEvent));
                window.Show();
            }
        }

        private void DeleteEvent()
        {
            DigitalSignageDomainContext domainContext = eventDomainDataSource.DomainContext as DigitalSignageDomainContext;
            Event deleteEvent = eventDataGrid.SelectedItem as Event;
            // Removal only marks the entity deleted in the context; the server sees the delete
            // when Save submits changes.
            domainContext.Events.Remove(deleteEvent);
        }

        private void AddNewEvent()
        {
            Event newEvent = new Event();
            // The new event starts today with placeholder name and description text, and stays
            // unsaved until Save.
            newEvent.StartDate = System.DateTime.Today;
            newEvent.Name = "New Event";
            newEvent.Description = "New Event";

            DigitalSignageDomainContext domainContext = eventDomainDataSource.DomainContext as DigitalSignageDomainContext;
            domainContext.Events.Add(newEvent);
        }

        private void eventDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // Check that SubmitChanges did not produce an error.
            if (e.HasError)
            {
                MessageBox.Show(e.Error.Message);
                // Handling the error here keeps a failed submit from being rethrown after the
                // message box.
                e.MarkErrorAsHandled();
                return;
            }
        }
    }
}
