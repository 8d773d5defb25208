/*
 * Background control for the display; its code only loads its XAML content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
    public partial class MisarelBackground : UserControl, IBackground
    {
        public MisarelBackground()
        {
            InitializeComponent();
        }
    }
}
