namespace VelvaRen {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class SmallSessionDisplay : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Grid _logoGrid;
        
        internal System.Windows.Controls.TextBlock _startTime;
        
        internal System.Windows.Controls.TextBlock _sessionShortTitle;
        
        internal System.Windows.Controls.StackPanel _speaker;
        
        internal System.Windows.Controls.TextBlock _speakerFirstName;
        
        internal System.Windows.Controls.TextBlock _speakerLastName;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/VelvaRen;component/SmallSessionDisplay.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this._logoGrid = ((System.Windows.Controls.Grid)(this.FindName("_logoGrid")));
            this._startTime = ((System.Windows.Controls.TextBlock)(this.FindName("_startTime")));
            this._sessionShortTitle = ((System.Windows.Controls.TextBlock)(this.FindName("_sessionShortTitle")));
            this._speaker = ((System.Windows.Controls.StackPanel)(this.FindName("_speaker")));
            this._speakerFirstName = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerFirstName")));
            this._speakerLastName = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerLastName")));
        }
    }
}
