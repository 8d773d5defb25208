namespace VelvaRen {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class MisarelSlidePlaceholder : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard _hideSlideStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard _showSlideStoryboard;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Grid grid;
        
        internal System.Windows.Controls.ContentPresenter _content;
        
        internal System.Windows.Controls.Grid _date;
        
        internal System.Windows.Controls.TextBlock _dateLabel;
        
        internal VelvaRen.SmallSessionDisplay _currentSession;
        
        internal VelvaRen.SmallSessionDisplay _nextSession;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/VelvaRen;component/MisarelSlidePlaceholder.xaml", System.UriKind.Relative));
            this._hideSlideStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("_hideSlideStoryboard")));
            this._showSlideStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("_showSlideStoryboard")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.grid = ((System.Windows.Controls.Grid)(this.FindName("grid")));
            this._content = ((System.Windows.Controls.ContentPresenter)(this.FindName("_content")));
            this._date = ((System.Windows.Controls.Grid)(this.FindName("_date")));
            this._dateLabel = ((System.Windows.Controls.TextBlock)(this.FindName("_dateLabel")));
            this._currentSession = ((VelvaRen.SmallSessionDisplay)(this.FindName("_currentSession")));
            this._nextSession = ((VelvaRen.SmallSessionDisplay)(this.FindName("_nextSession")));
        }
    }
}
