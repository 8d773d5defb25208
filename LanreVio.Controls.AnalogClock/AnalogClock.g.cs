using System.Windows;
using System.Windows.Controls;

namespace LanreVio.Controls
{
    /// <summary>
    /// An analog clock with seconds hand. This control could easily be adjusted to not have a seconds hand. 
    /// If the desired outcome is a clock without a seconds hand then changing the 250 miliseconds to 1000 (or 60,000?) will 
    /// increase performance. Leaving the seconds hand active with a longer timer interval of 1,000 miliseconds the clock will 
    /// bounce second-to-second by a fraction of a second.
    /// </summary>
    public partial class AnalogClock : UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Grid ClockFaceGrid;
        
        internal System.Windows.Controls.Grid MarkersBigGrid;
        
        internal System.Windows.Controls.Canvas MarkersBigCanvas;
        
        internal System.Windows.Shapes.Rectangle _00;
        
        internal System.Windows.Shapes.Rectangle _05;
        
        internal System.Windows.Shapes.Rectangle _10;
        
        internal System.Windows.Shapes.Rectangle _15;
        
        internal System.Windows.Shapes.Rectangle _20;
        
        internal System.Windows.Shapes.Rectangle _25;
        
        internal System.Windows.Shapes.Rectangle _30;
        
        internal System.Windows.Shapes.Rectangle _35;
        
        internal System.Windows.Shapes.Rectangle _40;
        
        internal System.Windows.Shapes.Rectangle _45;
        
        internal System.Windows.Shapes.Rectangle _50;
        
        internal System.Windows.Shapes.Rectangle _55;
        
        internal System.Windows.Controls.Grid MarkersSmallGrid;
        
        internal System.Windows.Controls.Canvas MarkersSmallCanvas;
        
        internal System.Windows.Shapes.Rectangle _1;
        
        internal System.Windows.Shapes.Rectangle _2;
        
        internal System.Windows.Shapes.Rectangle _3;
        
        internal System.Windows.Shapes.Rectangle _4;
        
        internal System.Windows.Shapes.Rectangle _6;
        
        internal System.Windows.Shapes.Rectangle _7;
        
        internal System.Windows.Shapes.Rectangle _8;
        
        internal System.Windows.Shapes.Rectangle _9;
        
        internal System.Windows.Shapes.Rectangle _11;
        
        internal System.Windows.Shapes.Rectangle _12;
        
        internal System.Windows.Shapes.Rectangle _13;
        
        internal System.Windows.Shapes.Rectangle _14;
        
        internal System.Windows.Shapes.Rectangle _16;
        
        internal System.Windows.Shapes.Rectangle _17;
        
        internal System.Windows.Shapes.Rectangle _18;
        
        internal System.Windows.Shapes.Rectangle _19;
        
        internal System.Windows.Shapes.Rectangle _21;
        
        internal System.Windows.Shapes.Rectangle _22;
        
        internal System.Windows.Shapes.Rectangle _23;
        
        internal System.Windows.Shapes.Rectangle _24;
        
        internal System.Windows.Shapes.Rectangle _26;
        
        internal System.Windows.Shapes.Rectangle _27;
        
        internal System.Windows.Shapes.Rectangle _28;
        
        internal System.Windows.Shapes.Rectangle _29;
        
        internal System.Windows.Shapes.Rectangle _31;
        
        internal System.Windows.Shapes.Rectangle _32;
        
        internal System.Windows.Shapes.Rectangle _33;
        
        internal System.Windows.Shapes.Rectangle _34;
        
        internal System.Windows.Shapes.Rectangle _36;
        
        internal System.Windows.Shapes.Rectangle _37;
        
        internal System.Windows.Shapes.Rectangle _38;
        
        internal System.Windows.Shapes.Rectangle _39;
        
        internal System.Windows.Shapes.Rectangle _41;
        
        internal System.Windows.Shapes.Rectangle _42;
        
        internal System.Windows.Shapes.Rectangle _43;
        
        internal System.Windows.Shapes.Rectangle _44;
        
        internal System.Windows.Shapes.Rectangle _46;
        
        internal System.Windows.Shapes.Rectangle _47;
        
        internal System.Windows.Shapes.Rectangle _48;
        
        internal System.Windows.Shapes.Rectangle _49;
        
        internal System.Windows.Shapes.Rectangle _51;
        
        internal System.Windows.Shapes.Rectangle _52;
        
        internal System.Windows.Shapes.Rectangle _53;
        
        internal System.Windows.Shapes.Rectangle _54;
        
        internal System.Windows.Shapes.Rectangle _56;
        
        internal System.Windows.Shapes.Rectangle _57;
        
        internal System.Windows.Shapes.Rectangle _58;
        
        internal System.Windows.Shapes.Rectangle _59;
        
        internal System.Windows.Controls.Grid DigitsGrid;
        
        internal System.Windows.Controls.Canvas DigitsCanvas;
        
        internal System.Windows.Controls.TextBlock tb12;
        
        internal System.Windows.Controls.TextBlock tb1;
        
        internal System.Windows.Controls.TextBlock tb2;
        
        internal System.Windows.Controls.TextBlock tb3;
        
        internal System.Windows.Controls.TextBlock tb4;
        
        internal System.Windows.Controls.TextBlock tb5;
        
        internal System.Windows.Controls.TextBlock tb6;
        
        internal System.Windows.Controls.TextBlock tb7;
        
        internal System.Windows.Controls.TextBlock tb8;
        
        internal System.Windows.Controls.TextBlock tb9;
        
        internal System.Windows.Controls.TextBlock tb10;
        
        internal System.Windows.Controls.TextBlock tb11;
        
        internal System.Windows.Controls.Grid DigitalDisplayGrid;
        
        internal System.Windows.Controls.Canvas DigitalDisplayCanvas;
        
        internal System.Windows.Controls.Grid ClockHandsGrid;
        
        internal System.Windows.Controls.Canvas ClockHandsCanvas;
        
        internal System.Windows.Controls.Canvas SecondsHandCanvas;
        
        internal System.Windows.Shapes.Polygon _secondHand;
        
        internal System.Windows.Media.RotateTransform secondHandAngle;
        
        internal System.Windows.Controls.Canvas MinutesHandCanvas;
        
        internal System.Windows.Shapes.Polygon _minuteHand;
        
        internal System.Windows.Media.RotateTransform minuteHandAngle;
        
        internal System.Windows.Controls.Canvas HoursHandCanvas;
        
        internal System.Windows.Shapes.Polygon _hourHand;
        
        internal System.Windows.Media.RotateTransform hourHandAngle;
        
        internal System.Windows.Controls.Canvas CenterCircle;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// The _contentLoaded flag makes repeat calls do nothing. Each cast throws if the named
        /// XAML element has a different type.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.Controls.AnalogClock;component/AnalogClock.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.ClockFaceGrid = ((System.Windows.Controls.Grid)(this.FindName("ClockFaceGrid")));
            this.MarkersBigGrid = ((System.Windows.Controls.Grid)(this.FindName("MarkersBigGrid")));
            this.MarkersBigCanvas = ((System.Windows.Controls.Canvas)(this.FindName("MarkersBigCanvas")));
            this._00 = ((System.Windows.Shapes.Rectangle)(this.FindName("_00")));
            this._05 = ((System.Windows.Shapes.Rectangle)(this.FindName("_05")));
            this._10 = ((System.Windows.Shapes.Rectangle)(this.FindName("_10")));
            this._15 = ((System.Windows.Shapes.Rectangle)(this.FindName("_15")));
            this._20 = ((System.Windows.Shapes.Rectangle)(this.FindName("_20")));
            this._25 = ((System.Windows.Shapes.Rectangle)(this.FindName("_25")));
            this._30 = ((System.Windows.Shapes.Rectangle)(this.FindName("_30")));
            this._35 = ((System.Windows.Shapes.Rectangle)(this.FindName("_35")));
            this._40 = ((System.Windows.Shapes.Rectangle)(this.FindName("_40")));
            this._45 = ((System.Windows.Shapes.Rectangle)(this.FindName("_45")));
            this._50 = ((System.Windows.Shapes.Rectangle)(this.FindName("_50")));
            this._55 = ((System.Windows.Shapes.Rectangle)(this.FindName("_55")));
            this.MarkersSmallGrid = ((System.Windows.Controls.Grid)(this.FindName("MarkersSmallGrid")));
            this.MarkersSmallCanvas = ((System.Windows.Controls.Canvas)(this.FindName("MarkersSmallCanvas")));
            this._1 = ((System.Windows.Shapes.Rectangle)(this.FindName("_1")));
            this._2 = ((System.Windows.Shapes.Rectangle)(this.FindName("_2")));
            this._3 = ((System.Windows.Shapes.Rectangle)(this.FindName("_3")));
            this._4 = ((System.Windows.Shapes.Rectangle)(this.FindName("_4")));
            this._6 = ((System.Windows.Shapes.Rectangle)(this.FindName("_6")));
            this._7 = ((System.Windows.Shapes.Rectangle)(this.FindName("_7")));
            this._8 = ((System.Windows.Shapes.Rectangle)(this.FindName("_8")));
            this._9 = ((System.Windows.Shapes.Rectangle)(this.FindName("_9")));
            this._11 = ((System.Windows.Shapes.Rectangle)(this.FindName("_11")));
            this._12 = ((System.Windows.Shapes.Rectangle)(this.FindName("_12")));
            this._13 = ((System.Windows.Shapes.Rectangle)(this.FindName("_13")));
            this._14 = ((System.Windows.Shapes.Rectangle)(this.FindName("_14")));
            this._16 = ((System.Windows.Shapes.Rectangle)(this.FindName("_16")));
            this._17 = ((System.Windows.Shapes.Rectangle)(this.FindName("_17")));
            this._18 = ((System.Windows.Shapes.Rectangle)(this.FindName("_18")));
            this._19 = ((System.Windows.Shapes.Rectangle)(this.FindName("_19")));
            this._21 = ((System.Windows.Shapes.Rectangle)(this.FindName("_21")));
            this._22 = ((System.Windows.Shapes.Rectangle)(this.FindName("_22")));
            this._23 = ((System.Windows.Shapes.Rectangle)(this.FindName("_23")));
            this._24 = ((System.Windows.Shapes.Rectangle)(this.FindName("_24")));
            this._26 = ((System.Windows.Shapes.Rectangle)(this.FindName("_26")));
            this._27 = ((System.Windows.Shapes.Rectangle)(this.FindName("_27")));
            this._28 = ((System.Windows.Shapes.Rectangle)(this.FindName("_28")));
            this._29 = ((System.Windows.Shapes.Rectangle)(this.FindName("_29")));
            this._31 = ((System.Windows.Shapes.Rectangle)(this.FindName("_31")));
            this._32 = ((System.Windows.Shapes.Rectangle)(this.FindName("_32")));
            this._33 = ((System.Windows.Shapes.Rectangle)(this.FindName("_33")));
            this._34 = ((System.Windows.Shapes.Rectangle)(this.FindName("_34")));
            this._36 = ((System.Windows.Shapes.Rectangle)(this.FindName("_36")));
            this._37 = ((System.Windows.Shapes.Rectangle)(this.FindName("_37")));
            this._38 = ((System.Windows.Shapes.Rectangle)(this.FindName("_38")));
            this._39 = ((System.Windows.Shapes.Rectangle)(this.FindName("_39")));
            this._41 = ((System.Windows.Shapes.Rectangle)(this.FindName("_41")));
            this._42 = ((System.Windows.Shapes.Rectangle)(this.FindName("_42")));
            this._43 = ((System.Windows.Shapes.Rectangle)(this.FindName("_43")));
            this._44 = ((System.Windows.Shapes.Rectangle)(this.FindName("_44")));
            this._46 = ((System.Windows.Shapes.Rectangle)(this.FindName("_46")));
            this._47 = ((System.Windows.Shapes.Rectangle)(this.FindName("_47")));
            this._48 = ((System.Windows.Shapes.Rectangle)(this.FindName("_48")));
            this._49 = ((System.Windows.Shapes.Rectangle)(this.FindName("_49")));
            this._51 = ((System.Windows.Shapes.Rectangle)(this.FindName("_51")));
            this._52 = ((System.Windows.Shapes.Rectangle)(this.FindName("_52")));
            this._53 = ((System.Windows.Shapes.Rectangle)(this.FindName("_53")));
            this._54 = ((System.Windows.Shapes.Rectangle)(this.FindName("_54")));
            this._56 = ((System.Windows.Shapes.Rectangle)(this.FindName("_56")));
            this._57 = ((System.Windows.Shapes.Rectangle)(this.FindName("_57")));
            this._58 = ((System.Windows.Shapes.Rectangle)(this.FindName("_58")));
            this._59 = ((System.Windows.Shapes.Rectangle)(this.FindName("_59")));
            this.DigitsGrid = ((System.Windows.Controls.Grid)(this.FindName("DigitsGrid")));
            this.DigitsCanvas = ((System.Windows.Controls.Canvas)(this.FindName("DigitsCanvas")));
            this.tb12 = ((System.Windows.Controls.TextBlock)(this.FindName("tb12")));
            this.tb1 = ((System.Windows.Controls.TextBlock)(this.FindName("tb1")));
            this.tb2 = ((System.Windows.Controls.TextBlock)(this.FindName("tb2")));
            this.tb3 = ((System.Windows.Controls.TextBlock)(this.FindName("tb3")));
            this.tb4 = ((System.Windows.Controls.TextBlock)(this.FindName("tb4")));
            this.tb5 = ((System.Windows.Controls.TextBlock)(this.FindName("tb5")));
            this.tb6 = ((System.Windows.Controls.TextBlock)(this.FindName("tb6")));
            this.tb7 = ((System.Windows.Controls.TextBlock)(this.FindName("tb7")));
            this.tb8 = ((System.Windows.Controls.TextBlock)(this.FindName("tb8")));
            this.tb9 = ((System.Windows.Controls.TextBlock)(this.FindName("tb9")));
            this.tb10 = ((System.Windows.Controls.TextBlock)(this.FindName("tb10")));
            this.tb11 = ((System.Windows.Controls.TextBlock)(this.FindName("tb11")));
            this.DigitalDisplayGrid = ((System.Windows.Controls.Grid)(this.FindName("DigitalDisplayGrid")));
            this.DigitalDisplayCanvas = ((System.Windows.Controls.Canvas)(this.FindName("DigitalDisplayCanvas")));
            this.ClockHandsGrid = ((System.Windows.Controls.Grid)(this.FindName("ClockHandsGrid")));
            this.ClockHandsCanvas = ((System.Windows.Controls.Canvas)(this.FindName("ClockHandsCanvas")));
            this.SecondsHandCanvas = ((System.Windows.Controls.Canvas)(this.FindName("SecondsHandCanvas")));
            this._secondHand = ((System.Windows.Shapes.Polygon)(this.FindName("_secondHand")));
            this.secondHandAngle = ((System.Windows.Media.RotateTransform)(this.FindName("secondHandAngle")));
            this.MinutesHandCanvas = ((System.Windows.Controls.Canvas)(this.FindName("MinutesHandCanvas")));
            this._minuteHand = ((System.Windows.Shapes.Polygon)(this.FindName("_minuteHand")));
            this.minuteHandAngle = ((System.Windows.Media.RotateTransform)(this.FindName("minuteHandAngle")));
            this.HoursHandCanvas = ((System.Windows.Controls.Canvas)(this.FindName("HoursHandCanvas")));
            this._hourHand = ((System.Windows.Shapes.Polygon)(this.FindName("_hourHand")));
            this.hourHandAngle = ((System.Windows.Media.RotateTransform)(this.FindName("hourHandAngle")));
            this.CenterCircle = ((System.Windows.Controls.Canvas)(this.FindName("CenterCircle")));
        }
    }
}
