using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace LanreVio.DigitalSignage.Admin
{
    public partial class About : Page
    {
        /// <summary>
        /// Static page with no navigation-time logic.
        /// </summary>
        public About()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
           
        }
    }
}
