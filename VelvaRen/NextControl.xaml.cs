/*
 * Badge marking a session as the next one; SmallSessionDisplay adds it to its logo grid for
 * DisplayType.Next.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
    public partial class NextControl : UserControl
    {
        public NextControl()
        {
            InitializeComponent();
        }
    }
}
