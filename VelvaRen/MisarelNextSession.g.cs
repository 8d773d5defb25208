namespace VelvaRen {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class MisarelNextSession : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.TextBlock _sessionTitle;
        
        internal System.Windows.Controls.TextBlock _sessionAbstract;
        
        internal System.Windows.Controls.StackPanel _speakerName;
        
        internal System.Windows.Controls.TextBlock _speakerFirstname;
        
        internal System.Windows.Controls.TextBlock _speakerLastname;
        
        internal System.Windows.Controls.TextBlock _speakerTitle;
        
        internal System.Windows.Controls.TextBlock _speakerBio;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/VelvaRen;component/MisarelNextSession.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this._sessionTitle = ((System.Windows.Controls.TextBlock)(this.FindName("_sessionTitle")));
            this._sessionAbstract = ((System.Windows.Controls.TextBlock)(this.FindName("_sessionAbstract")));
            this._speakerName = ((System.Windows.Controls.StackPanel)(this.FindName("_speakerName")));
            this._speakerFirstname = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerFirstname")));
            this._speakerLastname = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerLastname")));
            this._speakerTitle = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerTitle")));
            this._speakerBio = ((System.Windows.Controls.TextBlock)(this.FindName("_speakerBio")));
        }
    }
}
