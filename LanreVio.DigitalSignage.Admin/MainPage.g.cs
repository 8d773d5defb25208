namespace LanreVio.DigitalSignage.Admin {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainPage : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.StackPanel LinksStackPanel;
        
        internal System.Windows.Controls.HyperlinkButton EventsLink;
        
        internal System.Windows.Controls.HyperlinkButton RoomsLink;
        
        internal System.Windows.Controls.HyperlinkButton SessionLink;
        
        internal System.Windows.Controls.HyperlinkButton SpeakerLink;
        
        internal System.Windows.Controls.HyperlinkButton SlotsLink;
        
        internal System.Windows.Controls.HyperlinkButton ToolsLink;
        
        internal System.Windows.Controls.HyperlinkButton AboutLink;
        
        internal System.Windows.Controls.Frame ContentFrame;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.LinksStackPanel = ((System.Windows.Controls.StackPanel)(this.FindName("LinksStackPanel")));
            this.EventsLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("EventsLink")));
            this.RoomsLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("RoomsLink")));
            this.SessionLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("SessionLink")));
            this.SpeakerLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("SpeakerLink")));
            this.SlotsLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("SlotsLink")));
            this.ToolsLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("ToolsLink")));
            this.AboutLink = ((System.Windows.Controls.HyperlinkButton)(this.FindName("AboutLink")));
            this.ContentFrame = ((System.Windows.Controls.Frame)(this.FindName("ContentFrame")));
        }
    }
}
