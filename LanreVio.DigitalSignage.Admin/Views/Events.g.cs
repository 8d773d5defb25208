namespace LanreVio.DigitalSignage.Admin.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class Events : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.DomainDataSource eventDomainDataSource;
        
        internal System.Windows.Controls.DataGrid eventDataGrid;
        
        internal System.Windows.Controls.DataGridTextColumn nameColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn startDateColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn endDateColumn;
        
        internal System.Windows.Controls.DataGridTextColumn descriptionColumn;
        
        internal System.Windows.Controls.DataPager dataPager1;
        
        internal System.Windows.Controls.Grid _detailGrid;
        
        internal System.Windows.Controls.TextBox nameTextBox;
        
        internal System.Windows.Controls.DatePicker startDateDatePicker;
        
        internal System.Windows.Controls.DatePicker endDateDatePicker;
        
        internal System.Windows.Controls.TextBox descriptionTextBox;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/Views/Events.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.eventDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("eventDomainDataSource")));
            this.eventDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("eventDataGrid")));
            this.nameColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("nameColumn")));
            this.startDateColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("startDateColumn")));
            this.endDateColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("endDateColumn")));
            this.descriptionColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("descriptionColumn")));
            this.dataPager1 = ((System.Windows.Controls.DataPager)(this.FindName("dataPager1")));
            this._detailGrid = ((System.Windows.Controls.Grid)(this.FindName("_detailGrid")));
            this.nameTextBox = ((System.Windows.Controls.TextBox)(this.FindName("nameTextBox")));
            this.startDateDatePicker = ((System.Windows.Controls.DatePicker)(this.FindName("startDateDatePicker")));
            this.endDateDatePicker = ((System.Windows.Controls.DatePicker)(this.FindName("endDateDatePicker")));
            this.descriptionTextBox = ((System.Windows.Controls.TextBox)(this.FindName("descriptionTextBox")));
            this._eventPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_eventPanel")));
            this._addNew = ((System.Windows.Controls.Button)(this.FindName("_addNew")));
            this._delete = ((System.Windows.Controls.Button)(this.FindName("_delete")));
            this._changesPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_changesPanel")));
            this._save = ((System.Windows.Controls.Button)(this.FindName("_save")));
            this._reject = ((System.Windows.Controls.Button)(this.FindName("_reject")));
        }
    }
}
