/*
 * Loads the application's markup when constructed and, at startup, shows a new MainPage as the
 * root visual.
 */
using System.Windows;

namespace LanreVio.Controls.Example
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            RootVisual = new MainPage();
        }
    }
}
