namespace LanreVio.DigitalSignage.Admin.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    
    
    public partial class Slots : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.StackPanel _filterpanel;
        
        internal System.Windows.Controls.TextBlock _eventLabel;
        
        internal System.Windows.Controls.ComboBox _eventCombo;
        
        internal System.Windows.Controls.Button _clearEvent;
        
        internal System.Windows.Controls.TextBlock _roomLabel;
        
        internal System.Windows.Controls.ComboBox _roomCombo;
        
        internal System.Windows.Controls.Button _clearRoom;
        
        internal System.Windows.Controls.TextBlock _dayLabel;
        
        internal System.Windows.Controls.ComboBox _dayCombo;
        
        internal System.Windows.Controls.Button _clearDay;
        
        internal System.Windows.Controls.DataGrid slotDataGrid;
        
        internal System.Windows.Controls.DataGridTemplateColumn dateColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn timeColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn roomIdColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn sessionIdColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn speakerIdColumn;
        
        internal System.Windows.Controls.DataGridTemplateColumn spId;
        
        internal System.Windows.Controls.DataGridTemplateColumn seId;
        
        internal System.Windows.Controls.DataGridTemplateColumn rId;
        
        internal System.Windows.Controls.StackPanel _addRemovePanel;
        
        internal System.Windows.Controls.Button _add;
        
        internal System.Windows.Controls.Button _remove;
        
        internal System.Windows.Controls.StackPanel _changesPanel;
        
        internal System.Windows.Controls.Button _save;
        
        internal System.Windows.Controls.Button _reject;
        
        internal System.Windows.Controls.DomainDataSource slotDomainDataSource;
        
        internal System.Windows.Controls.DomainDataSource roomDomainDataSource;
        
        internal System.Windows.Controls.DomainDataSource sessionDomainDataSource;
        
        internal System.Windows.Controls.DomainDataSource speakerDomainDataSource;
        
        internal System.Windows.Controls.DomainDataSource eventDomainDataSource;
        
        internal System.Windows.Controls.DataPager _dataPager;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/LanreVio.DigitalSignage.Admin;component/Views/Slots.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this._filterpanel = ((System.Windows.Controls.StackPanel)(this.FindName("_filterpanel")));
            this._eventLabel = ((System.Windows.Controls.TextBlock)(this.FindName("_eventLabel")));
            this._eventCombo = ((System.Windows.Controls.ComboBox)(this.FindName("_eventCombo")));
            this._clearEvent = ((System.Windows.Controls.Button)(this.FindName("_clearEvent")));
            this._roomLabel = ((System.Windows.Controls.TextBlock)(this.FindName("_roomLabel")));
            this._roomCombo = ((System.Windows.Controls.ComboBox)(this.FindName("_roomCombo")));
            this._clearRoom = ((System.Windows.Controls.Button)(this.FindName("_clearRoom")));
            this._dayLabel = ((System.Windows.Controls.TextBlock)(this.FindName("_dayLabel")));
            this._dayCombo = ((System.Windows.Controls.ComboBox)(this.FindName("_dayCombo")));
            this._clearDay = ((System.Windows.Controls.Button)(this.FindName("_clearDay")));
            this.slotDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("slotDataGrid")));
            this.dateColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dateColumn")));
            this.timeColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("timeColumn")));
            this.roomIdColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("roomIdColumn")));
            this.sessionIdColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("sessionIdColumn")));
            this.speakerIdColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("speakerIdColumn")));
            this.spId = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("spId")));
            this.seId = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("seId")));
            this.rId = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("rId")));
            this._addRemovePanel = ((System.Windows.Controls.StackPanel)(this.FindName("_addRemovePanel")));
            this._add = ((System.Windows.Controls.Button)(this.FindName("_add")));
            this._remove = ((System.Windows.Controls.Button)(this.FindName("_remove")));
            this._changesPanel = ((System.Windows.Controls.StackPanel)(this.FindName("_changesPanel")));
            this._save = ((System.Windows.Controls.Button)(this.FindName("_save")));
            this._reject = ((System.Windows.Controls.Button)(this.FindName("_reject")));
            this.slotDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("slotDomainDataSource")));
            this.roomDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("roomDomainDataSource")));
            this.sessionDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("sessionDomainDataSource")));
            this.speakerDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("speakerDomainDataSource")));
            this.eventDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("eventDomainDataSource")));
            this._dataPager = ((System.Windows.Controls.DataPager)(this.FindName("_dataPager")));
        }
    }
}
