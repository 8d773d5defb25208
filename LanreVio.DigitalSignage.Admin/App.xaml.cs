using System.Windows;

namespace LanreVio.DigitalSignage.Admin
{
    public partial class App : Application
    {
        /// <summary>
        /// The WebContext is registered as an application lifetime object in App.xaml.
        /// </summary>
        public App()
        {
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
