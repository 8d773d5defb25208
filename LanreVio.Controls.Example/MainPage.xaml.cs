using System.Windows.Controls;

namespace LanreVio.Controls.Example
{
    /// <summary>
    /// Shows the clock and the memory control, which refreshes every second.
    /// </summary>
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
