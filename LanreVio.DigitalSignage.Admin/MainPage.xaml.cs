using System.Windows.Controls;

namespace LanreVio.DigitalSignage.Admin
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Holds the navigation frame and a link to each page.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
