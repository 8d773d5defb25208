namespace LanreVio.DigitalSignage.Admin.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class Speaker : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.DomainDataSource speakerDomainDataSource;
        
        internal System.Windows.Controls.DataGrid speakerDataGrid;
        
        internal System.Windows.Controls.DataGridTextColumn firstnameColumn;
        
        internal System.Windows.Controls.DataGridTextColumn lastnameColumn;
        
        internal System.Windows.Controls.DataGridTextColumn titleColumn;
        
        internal System.Windows.Controls.DataGridTextColumn imageUrlColumn;
        
        internal System.Windows.Controls.DataGridTextColumn imageUrl2Column;
        
        internal System.Windows.Controls.DataGridTextColumn biographyColumn;
        
        internal System.Windows.Controls.DataPager dataPager1;
        
        internal System.Windows.Controls.Grid _detailGrid;
        
        internal System.Windows.Controls.TextBox firstnameTextBox;
        
        internal System.Windows.Controls.TextBox lastnameTextBox;
        
        internal System.Windows.Controls.TextBox titleTextBox;
        
        internal System.Windows.Controls.TextBox imageUrlTextBox;
        
        internal System.Windows.Controls.TextBox imageUrl2TextBox;
        
        internal System.Windows.Controls.TextBox biographyTextBox;
        
        internal System.Windows.Controls.StackPanel _speakerPanel;
        
        internal System.Windows.Controls.Button _add;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/Views/Speaker.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.speakerDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("speakerDomainDataSource")));
            this.speakerDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("speakerDataGrid")));
            this.firstnameColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("firstnameColumn")));
            this.lastnameColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("lastnameColumn")));
            this.titleColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("titleColumn")));
            this.imageUrlColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("imageUrlColumn")));
            this.imageUrl2Column = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("imageUrl2Column")));
            this.biographyColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("biographyColumn")));
            this.dataPager1 = ((System.Windows.Controls.DataPager)(this.FindName("dataPager1")));
            this._detailGrid = ((System.Windows.Controls.Grid)(this.FindName("_detailGrid")));
            this.firstnameTextBox = ((System.Windows.Controls.TextBox)(this.FindName("firstnameTextBox")));
            this.lastnameTextBox = ((System.Windows.Controls.TextBox)(this.FindName("lastnameTextBox")));
            this.titleTextBox = ((System.Windows.Controls.TextBox)(this.FindName("titleTextBox")));
            this.imageUrlTextBox = ((System.Windows.Controls.TextBox)(this.FindName("imageUrlTextBox")));
            this.imageUrl2TextBox = ((System.Windows.Controls.TextBox)(this.FindName("imageUrl2TextBox")));
            this.biographyTextBox = ((System.Windows.Controls.TextBox)(this.FindName("biographyTextBox")));
            this._speakerPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_speakerPanel")));
            this._add = ((System.Windows.Controls.Button)(this.FindName("_add")));
            this._delete = ((System.Windows.Controls.Button)(this.FindName("_delete")));
            this._changesPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_changesPanel")));
            this._save = ((System.Windows.Controls.Button)(this.FindName("_save")));
            this._reject = ((System.Windows.Controls.Button)(this.FindName("_reject")));
        }
    }
}
