/*
 * Code-behind for the session editing page, which works through a domain data source bound to a
 * grid. Adding and deleting change only the Sessions set held by the domain context. Nothing
 * reaches the server until Save calls SubmitChanges, and Reject discards the pending changes. A
 * delete first asks for confirmation in a QuestionWindow and runs DeleteSession only when the user
 * presses OK. Load errors are shown in a message box and marked as handled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using LanreVio.DigitalSignage.Admin.Controls;
using Web;
using Web.Services;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Session : Page
    {
        public Session()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void sessionDomainDataSource_LoadedData(object sender,
                                                       System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Prevent unhandled exceptions from being thrown by handling the error yourself.
            // This prevents an uncaught exception in the dataSource_LoadedData method that would 
            // be displayed in the ValidationSummary control.
            if (e.HasError)
            {
                MessageBox.Show(e.Error.ToString(), "Load Error",
                                MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }

        private void _addNew_Click(object sender, RoutedEventArgs e)
        {
            Web.Session newSession = new Web.Session();
            // The new row starts with fixed title and abstract text so it has something to
            // display, and it exists only locally until Save.
            newSession.Title = "Session Title";
            newSession.Abstract = "Session Abstract";

            DigitalSignageDomainContext domainContext = sessionDomainDataSource.DomainContext as DigitalSignageDomainContext;
            domainContext.Sessions.Add(newSession);
        }

        private void _delete_Click(object sender, RoutedEventArgs e)
        {
            // With no selected row the click does nothing and no dialog opens.
            if (sessionDataGrid.SelectedItem != null)
            {
                QuestionWindow question = new QuestionWindow(TextResource.DeleteSessionQuestion, new QuestionWindow.SimpleMethod(DeleteSession));
                question.Show();
            }
        }

        private void DeleteSession()
        {
            // The selection is read when OK is pressed, not when Delete was clicked, so whatever
            // row is selected at that moment is removed.
            Web.Session sessionToDelete = sessionDataGrid.SelectedItem as Web.Session;

            DigitalSignageDomainContext domainContext = sessionDomainDataSource.DomainContext as DigitalSignageDomainContext;
            domainContext.Sessions.Remove(sessionToDelete);
        }

        private void _save_Click(object sender, RoutedEventArgs e)
        {
            // Sends all pending additions, edits and removals from the domain context together in
            // one submit.
            sessionDomainDataSource.SubmitChanges();
        }

        private void _reject_Click(object sender, RoutedEventArgs e)
        {

            // Discards pending local changes, so rows added or removed since the last submit
            // return to their earlier state.
            sessionDomainDataSource.RejectChanges();
        }
    }
}
