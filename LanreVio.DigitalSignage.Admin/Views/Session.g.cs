namespace LanreVio.DigitalSignage.Admin.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class Session : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.DomainDataSource sessionDomainDataSource;
        
        internal System.Windows.Controls.DataGrid sessionDataGrid;
        
        internal System.Windows.Controls.DataGridTextColumn titleColumn;
        
        internal System.Windows.Controls.DataGridTextColumn shortTitleColumn;
        
        internal System.Windows.Controls.DataGridTextColumn abstractColumn;
        
        internal System.Windows.Controls.Grid _detailsGrid;
        
        internal System.Windows.Controls.TextBox titleTextBox;
        
        internal System.Windows.Controls.TextBox shortTitleTextBox;
        
        internal System.Windows.Controls.TextBox abstractTextBox;
        
        internal System.Windows.Controls.StackPanel _eventPanel;
        
        internal System.Windows.Controls.Button _addNew;
        
        internal System.Windows.Controls.Button _delete;
        
        internal System.Windows.Controls.StackPanel _changesPanel;
        
        internal System.Windows.Controls.Button _save;
        
        internal System.Windows.Controls.Button _reject;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/Views/Session.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.sessionDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("sessionDomainDataSource")));
            this.sessionDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("sessionDataGrid")));
            this.titleColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("titleColumn")));
            this.shortTitleColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("shortTitleColumn")));
            this.abstractColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("abstractColumn")));
            this._detailsGrid = ((System.Windows.Controls.Grid)(this.FindName("_detailsGrid")));
            this.titleTextBox = ((System.Windows.Controls.TextBox)(this.FindName("titleTextBox")));
            this.shortTitleTextBox = ((System.Windows.Controls.TextBox)(this.FindName("shortTitleTextBox")));
            this.abstractTextBox = ((System.Windows.Controls.TextBox)(this.FindName("abstractTextBox")));
            this._eventPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_eventPanel")));
            this._addNew = ((System.Windows.Controls.Button)(this.FindName("_addNew")));
            this._delete = ((System.Windows.Controls.Button)(this.FindName("_delete")));
            this._changesPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_changesPanel")));
            this._save = ((System.Windows.Controls.Button)(this.FindName("_save")));
            this._reject = ((System.Windows.Controls.Button)(this.FindName("_reject")));
        }
    }
}
