/*
 * Page with no logic of its own: the constructor only builds the layout defined in XAML, and the
 * navigation handler is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace LanreVio.DigitalSignage.Admin.Views
{
    public partial class Tools : Page
    {
        public Tools()
        {
            InitializeComponent();
        }
		
		// Executes when the user navigates to this page.
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
		}
    }
}
