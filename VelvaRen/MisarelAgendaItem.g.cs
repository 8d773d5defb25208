namespace VelvaRen {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class MisarelAgendaItem : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.TextBlock _time;
        
        internal System.Windows.Controls.TextBlock _sessionTitle;
        
        internal System.Windows.Controls.StackPanel _speakerName;
        
        internal System.Windows.Controls.TextBlock _speakerFirstname;
        
        internal System.Windows.Controls.TextBlock _speakerLastName;
        
        internal System.Windows.Controls.Image _speakerImage;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/VelvaRen;component/MisarelAgendaItem.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this._time = ((System.Windows.Controls.TextBlock)(this.FindName("_time")));
            this._sessionTitle = ((System.Windows.Controls.TextBlock)(this.FindName("_sessionTitle")));
            this._speakerName = ((System.Windows.Controls.StackPanel)(this.FindName("_speakerName")));
            this._speakerFirstname = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerFirstname")));
            this._speakerLastName = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerLastName")));
            this._speakerImage = ((System.Windows.Controls.Image)(this.FindName("_speakerImage")));
        }
    }
}
