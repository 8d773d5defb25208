/*
 * Foreground control whose constructor only loads its XAML; a designer check comes after that and
 * then returns.
 */
namespace VelvaRen
{
    public partial class MisarelForeground
        : System.Windows.Controls.UserControl, LanreVio.DigitalSignage.Client.Interfaces.IForeground
    {
        public MisarelForeground()
        {
            this.InitializeComponent();

            if (System.ComponentModel.DesignerProperties.IsInDesignTool)
                return;
        }

        private void MisarelForeground_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The handler detaches itself, so it runs for the first Loaded event only.
            this.Loaded -= MisarelForeground_Loaded;
        }
    }
}
