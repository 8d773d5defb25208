namespace VelvaRen {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class OnAirControl : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard OnAirStory;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Shapes.Rectangle rectangle;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/VelvaRen;component/OnAirControl.xaml", System.UriKind.Relative));
            this.OnAirStory = ((System.Windows.Media.Animation.Storyboard)(this.FindName("OnAirStory")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.rectangle = ((System.Windows.Shapes.Rectangle)(this.FindName("rectangle")));
        }
    }
}
