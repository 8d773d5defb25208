/*
 * Badge for the session now running; it begins OnAirStory whenever the control is loaded, so each
 * new instance starts its own animation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
    public partial class OnAirControl : UserControl
    {
        public OnAirControl()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(OnAirControl_Loaded);
        }

        void OnAirControl_Loaded(object sender, RoutedEventArgs e)
        {
            OnAirStory.Begin();
        }
    }
}
