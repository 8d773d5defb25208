namespace LanreVio.DigitalSignage.Admin.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class Rooms : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.DomainDataSource eventDomainDataSource;
        
        internal System.Windows.Controls.DomainDataSource roomDomainDataSource;
        
        internal System.Windows.Controls.TextBlock _eventLabel;
        
        internal System.Windows.Controls.ComboBox _eventCombo;
        
        internal System.Windows.Controls.DataGrid roomDataGrid;
        
        internal System.Windows.Controls.DataGridTextColumn nameColumn;
        
        internal System.Windows.Controls.DataGridTextColumn descriptionColumn;
        
        internal System.Windows.Controls.Grid _detailsGrid;
        
        internal System.Windows.Controls.TextBox nameTextBox;
        
        internal System.Windows.Controls.TextBox descriptionTextBox;
        
        internal System.Windows.Controls.StackPanel _addRemove;
        
        internal System.Windows.Controls.Button _addRoom;
        
        internal System.Windows.Controls.Button _removeRoom;
        
        internal System.Windows.Controls.StackPanel _saveReject;
        
        internal System.Windows.Controls.Button _saveRooms;
        
        internal System.Windows.Controls.Button _rejectRooms;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/Views/Rooms.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.eventDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("eventDomainDataSource")));
            this.roomDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("roomDomainDataSource")));
            this._eventLabel = ((System.Windows.Controls.TextBlock)(this.FindName("_eventLabel")));
            this._eventCombo = ((System.Windows.Controls.ComboBox)(this.FindName("_eventCombo")));
            this.roomDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("roomDataGrid")));
            this.nameColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("nameColumn")));
            this.descriptionColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("descriptionColumn")));
            this._detailsGrid = ((System.Windows.Controls.Grid)(this.FindName("_detailsGrid")));
            this.nameTextBox = ((System.Windows.Controls.TextBox)(this.FindName("nameTextBox")));
            this.descriptionTextBox = ((System.Windows.Controls.TextBox)(this.FindName("descriptionTextBox")));
            this._addRemove = ((System.Windows.Controls.StackPanel)(this.FindName("_addRemove")));
            this._addRoom = ((System.Windows.Controls.Button)(this.FindName("_addRoom")));
            this._removeRoom = ((System.Windows.Controls.Button)(this.FindName("_removeRoom")));
            this._saveReject = ((System.Windows.Controls.StackPanel)(this.FindName("_saveReject")));
            this._saveRooms = ((System.Windows.Controls.Button)(this.FindName("_saveRooms")));
            this._rejectRooms = ((System.Windows.Controls.Button)(this.FindName("_rejectRooms")));
        }
    }
}
