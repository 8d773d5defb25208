using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Web.Services;
using System.Windows.Controls.Primitives;
using LanreVio.DigitalSignage.Admin;
using LanreVio.DigitalSignage.Admin.Controls;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Speaker : Page
    {
        public Speaker()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Called when load error hanged on datasource
        /// </summary>
        private void speakerDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Marking the error handled after showing it stops the data source from throwing it
            // further.
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(),
                    "Load Error", System.Windows.MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }

        /// <summary>
        /// Called when _add control is clicked
        /// </summary>
        private void _add_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The context comes from the XAML data source, so the new speaker joins the same set
            // the grid shows and its pending changes.
            DigitalSignageDomainContext domainContext = speakerDomainDataSource.DomainContext as DigitalSignageDomainContext;

            // Placeholder values give the new row visible text in the grid until staff edit it in
            // the detail form.
            Web.Speaker speaker = new Web.Speaker();
            speaker.Lastname = "Lastname";
            speaker.Firstname = "Firstname";
            speaker.Title = "Speaker";
            speaker.Biography = "Speaker Bio";
            speaker.ImageUrl = "";

            domainContext.Speakers.Add(speaker);
            // Unlike the Rooms page, adding a speaker submits at once, so Reject cannot undo an
            // add. Any other pending edits in this context are sent with it.
            domainContext.SubmitChanges();
        }

        /// <summary>
        /// Called when _delete control is clicked
        /// </summary>
        private void _delete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (speakerDataGrid.SelectedItem != null)
            {
                // Deletion runs only after the confirmation window calls back DeleteSpeaker;
                // nothing happens when no row is selected.
                QuestionWindow window = new QuestionWindow(TextResource.DeleteSpeakerQuestion, DeleteSpeaker);
                window.Show();
            }
        }

        /// <summary>
        /// Called when _save control is clicked
        /// </summary>
        private void _save_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            speakerDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Called when reject controls is clicked
        /// </summary>
        private void _reject_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            speakerDomainDataSource.RejectChanges();
        }

        /// <summary>
        /// Removes the selected speaker when clicking yes
        /// </summary>
        private void DeleteSpeaker()
        {
            DigitalSignageDomainContext domainContext = speakerDomainDataSource.DomainContext as DigitalSignageDomainContext;
            Web.Speaker speaker = speakerDataGrid.SelectedItem as Web.Speaker;

            // Removal stays pending until Save submits it; Reject restores the speaker.
            domainContext.Speakers.Remove(speaker);
        }

    }
}
