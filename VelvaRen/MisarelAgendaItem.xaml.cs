/*
 * Visual for one agenda entry; MisarelAgenda creates one per session, binds it to the slot and
 * positions it on its panel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
    public partial class MisarelAgendaItem : UserControl
    {
        public MisarelAgendaItem()
        {
            InitializeComponent();
        }
    }
}
