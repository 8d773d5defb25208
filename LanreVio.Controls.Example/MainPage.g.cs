namespace LanreVio.Controls.Example {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainPage : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.StackPanel LayoutRoot;
        
        internal LanreVio.Controls.AnalogClock _clock;
        
        internal LanreVio.Controls.MemoryControl.MemoryControl _memory;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.Controls.Example;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.StackPanel)(this.FindName("LayoutRoot")));
            this._clock = ((LanreVio.Controls.AnalogClock)(this.FindName("_clock")));
            this._memory = ((LanreVio.Controls.MemoryControl.MemoryControl)(this.FindName("_memory")));
        }
    }
}
