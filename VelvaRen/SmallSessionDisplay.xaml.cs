/*
 * Compact card for one session, with a badge that marks it as current or next. The DisplayType
 * setter rebuilds the badge, and Loaded reapplies the stored type. In a design tool the card also
 * gets sample slot data.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using AdminApp.Web;

namespace VelvaRen
{
    public enum DisplayType
    {
        Current, Next
    }

    public partial class SmallSessionDisplay : UserControl
    {
        public SmallSessionDisplay()
        {
            // Set through the field, not the property, because the setter touches _logoGrid, which
            // exists only after InitializeComponent.
            _displayType = DisplayType.Current;
            InitializeComponent();
            this.Loaded += (s, e) =>
            {
                // Sample data only for the designer surface; at run time the DataContext is left
                // to whoever sets it.
                if (DesignerProperties.IsInDesignTool)
                {
                    AllSlots slot = new AllSlots();
                    slot.SpeakerFirstname = "Erika";
                    slot.SpeakerLastname = "Muster";
                    slot.SessionShortTitle = "Windows 7 Highlights";
                    slot.SlotTime = new TimeSpan(10, 23, 17);
                    this.DataContext = slot;
                }
                // Applied on Loaded so a badge is present; a type set from outside before then stays.
                this.DisplayType = _displayType;
            };
        }

        private DisplayType _displayType;
        public DisplayType DisplayType
        {
            get
            {
                return _displayType;
            }
            set
            {
                // Clearing first keeps a single badge in the grid; a value outside the two cases
                // leaves it empty.
                _logoGrid.Children.Clear();
                
                _displayType = value;
                switch (_displayType)
                {
                    case DisplayType.Current:
                        {
                            OnAirControl onAirControl = new OnAirControl();
                            _logoGrid.Children.Add(onAirControl);
                        }
                        break;
                    case DisplayType.Next:
                        {
                            NextControl nextControl = new NextControl();
                            _logoGrid.Children.Add(nextControl);
                        }
                        break;
                }
            }
        }
    }
}
