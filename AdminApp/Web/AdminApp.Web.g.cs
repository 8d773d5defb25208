#pragma warning disable 1591

namespace AdminApp.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.ApplicationServices;
    using System.Windows.Ria.Services;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'AllSlots' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class AllSlots : Entity {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnEventDescriptionChanging(string value);
        partial void OnEventDescriptionChanged();
        partial void OnEventEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnEventEndDateChanged();
        partial void OnEventIdChanging(int value);
        partial void OnEventIdChanged();
        partial void OnEventNameChanging(string value);
        partial void OnEventNameChanged();
        partial void OnEventStartDateChanging(System.DateTime value);
        partial void OnEventStartDateChanged();
        partial void OnRoomDescriptionChanging(string value);
        partial void OnRoomDescriptionChanged();
        partial void OnRoomIdChanging(int value);
        partial void OnRoomIdChanged();
        partial void OnRoomNameChanging(string value);
        partial void OnRoomNameChanged();
        partial void OnSessionAbstractChanging(string value);
        partial void OnSessionAbstractChanged();
        partial void OnSessionIdChanging(int value);
        partial void OnSessionIdChanged();
        partial void OnSessionShortTitleChanging(string value);
        partial void OnSessionShortTitleChanged();
        partial void OnSessionTitleChanging(string value);
        partial void OnSessionTitleChanged();
        partial void OnSlotDateChanging(System.DateTime value);
        partial void OnSlotDateChanged();
        partial void OnSlotIdChanging(int value);
        partial void OnSlotIdChanged();
        partial void OnSlotLengthChanging(System.Nullable<int> value);
        partial void OnSlotLengthChanged();
        partial void OnSlotTimeChanging(System.TimeSpan value);
        partial void OnSlotTimeChanged();
        partial void OnSpeakerBiographyChanging(string value);
        partial void OnSpeakerBiographyChanged();
        partial void OnSpeakerFirstnameChanging(string value);
        partial void OnSpeakerFirstnameChanged();
        partial void OnSpeakerIdChanging(int value);
        partial void OnSpeakerIdChanged();
        partial void OnSpeakerImageDataChanging(byte[] value);
        partial void OnSpeakerImageDataChanged();
        partial void OnSpeakerLastnameChanging(string value);
        partial void OnSpeakerLastnameChanged();
        partial void OnSpeakerTitleChanging(string value);
        partial void OnSpeakerTitleChanged();
        #endregion

        private string _eventDescription;
        
        private System.Nullable<System.DateTime> _eventEndDate;
        
        private int _eventId;
        
        private string _eventName;
        
        private System.DateTime _eventStartDate;
        
        private string _roomDescription;
        
        private int _roomId;
        
        private string _roomName;
        
        private string _sessionAbstract;
        
        private int _sessionId;
        
        private string _sessionShortTitle;
        
        private string _sessionTitle;
        
        private System.DateTime _slotDate;
        
        private int _slotId;
        
        private System.Nullable<int> _slotLength;
        
        private System.TimeSpan _slotTime;
        
        private string _speakerBiography;
        
        private string _speakerFirstname;
        
        private int _speakerId;
        
        private byte[] _speakerImageData;
        
        private string _speakerLastname;
        
        private string _speakerTitle;
        
        public AllSlots() {
            this.OnCreated();
        }
        
        [DataMember()]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                if ((this._eventDescription != value)) {
                    this.ValidateProperty("EventDescription", value);
                    this.OnEventDescriptionChanging(value);
                    this.RaiseDataMemberChanging("EventDescription");
                    this._eventDescription = value;
                    this.RaiseDataMemberChanged("EventDescription");
                    this.OnEventDescriptionChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> EventEndDate {
            get {
                return this._eventEndDate;
            }
            set {
                if ((this._eventEndDate != value)) {
                    this.ValidateProperty("EventEndDate", value);
                    this.OnEventEndDateChanging(value);
                    this.RaiseDataMemberChanging("EventEndDate");
                    this._eventEndDate = value;
                    this.RaiseDataMemberChanged("EventEndDate");
                    this.OnEventEndDateChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int EventId {
            get {
                return this._eventId;
            }
            set {
                if ((this._eventId != value)) {
                    this.ValidateProperty("EventId", value);
                    this.OnEventIdChanging(value);
                    this.RaiseDataMemberChanging("EventId");
                    this._eventId = value;
                    this.RaiseDataMemberChanged("EventId");
                    this.OnEventIdChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [StringLength(255)]
        public string EventName {
            get {
                return this._eventName;
            }
            set {
                if ((this._eventName != value)) {
                    this.ValidateProperty("EventName", value);
                    this.OnEventNameChanging(value);
                    this.RaiseDataMemberChanging("EventName");
                    this._eventName = value;
                    this.RaiseDataMemberChanged("EventName");
                    this.OnEventNameChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public System.DateTime EventStartDate {
            get {
                return this._eventStartDate;
            }
            set {
                if ((this._eventStartDate != value)) {
                    this.ValidateProperty("EventStartDate", value);
                    this.OnEventStartDateChanging(value);
                    this.RaiseDataMemberChanging("EventStartDate");
                    this._eventStartDate = value;
                    this.RaiseDataMemberChanged("EventStartDate");
                    this.OnEventStartDateChanged();
                }
            }
        }
        
        [DataMember()]
        public string RoomDescription {
            get {
                return this._roomDescription;
            }
            set {
                if ((this._roomDescription != value)) {
                    this.ValidateProperty("RoomDescription", value);
                    this.OnRoomDescriptionChanging(value);
                    this.RaiseDataMemberChanging("RoomDescription");
                    this._roomDescription = value;
                    this.RaiseDataMemberChanged("RoomDescription");
                    this.OnRoomDescriptionChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int RoomId {
            get {
                return this._roomId;
            }
            set {
                if ((this._roomId != value)) {
                    this.ValidateProperty("RoomId", value);
                    this.OnRoomIdChanging(value);
                    this.RaiseDataMemberChanging("RoomId");
                    this._roomId = value;
                    this.RaiseDataMemberChanged("RoomId");
                    this.OnRoomIdChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string RoomName {
            get {
                return this._roomName;
            }
            set {
                if ((this._roomName != value)) {
                    this.ValidateProperty("RoomName", value);
                    this.OnRoomNameChanging(value);
                    this.RaiseDataMemberChanging("RoomName");
                    this._roomName = value;
                    this.RaiseDataMemberChanged("RoomName");
                    this.OnRoomNameChanged();
                }
            }
        }
        
        [DataMember()]
        public string SessionAbstract {
            get {
                return this._sessionAbstract;
            }
            set {
                if ((this._sessionAbstract != value)) {
                    this.ValidateProperty("SessionAbstract", value);
                    this.OnSessionAbstractChanging(value);
                    this.RaiseDataMemberChanging("SessionAbstract");
                    this._sessionAbstract = value;
                    this.RaiseDataMemberChanged("SessionAbstract");
                    this.OnSessionAbstractChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int SessionId {
            get {
                return this._sessionId;
            }
            set {
                if ((this._sessionId != value)) {
                    this.ValidateProperty("SessionId", value);
                    this.OnSessionIdChanging(value);
                    this.RaiseDataMemberChanging("SessionId");
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                    this.OnSessionIdChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string SessionShortTitle {
            get {
                return this._sessionShortTitle;
            }
            set {
                if ((this._sessionShortTitle != value)) {
                    this.ValidateProperty("SessionShortTitle", value);
                    this.OnSessionShortTitleChanging(value);
                    this.RaiseDataMemberChanging("SessionShortTitle");
                    this._sessionShortTitle = value;
                    this.RaiseDataMemberChanged("SessionShortTitle");
                    this.OnSessionShortTitleChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string SessionTitle {
            get {
                return this._sessionTitle;
            }
            set {
                if ((this._sessionTitle != value)) {
                    this.ValidateProperty("SessionTitle", value);
                    this.OnSessionTitleChanging(value);
                    this.RaiseDataMemberChanging("SessionTitle");
                    this._sessionTitle = value;
                    this.RaiseDataMemberChanged("SessionTitle");
                    this.OnSessionTitleChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public System.DateTime SlotDate {
            get {
                return this._slotDate;
            }
            set {
                if ((this._slotDate != value)) {
                    this.ValidateProperty("SlotDate", value);
                    this.OnSlotDateChanging(value);
                    this.RaiseDataMemberChanging("SlotDate");
                    this._slotDate = value;
                    this.RaiseDataMemberChanged("SlotDate");
                    this.OnSlotDateChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int SlotId {
            get {
                return this._slotId;
            }
            set {
                if ((this._slotId != value)) {
                    this.ValidateProperty("SlotId", value);
                    this.OnSlotIdChanging(value);
                    this.RaiseDataMemberChanging("SlotId");
                    this._slotId = value;
                    this.RaiseDataMemberChanged("SlotId");
                    this.OnSlotIdChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> SlotLength {
            get {
                return this._slotLength;
            }
            set {
                if ((this._slotLength != value)) {
                    this.ValidateProperty("SlotLength", value);
                    this.OnSlotLengthChanging(value);
                    this.RaiseDataMemberChanging("SlotLength");
                    this._slotLength = value;
                    this.RaiseDataMemberChanged("SlotLength");
                    this.OnSlotLengthChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public System.TimeSpan SlotTime {
            get {
                return this._slotTime;
            }
            set {
                if ((this._slotTime != value)) {
                    this.ValidateProperty("SlotTime", value);
                    this.OnSlotTimeChanging(value);
                    this.RaiseDataMemberChanging("SlotTime");
                    this._slotTime = value;
                    this.RaiseDataMemberChanged("SlotTime");
                    this.OnSlotTimeChanged();
                }
            }
        }
        
        [DataMember()]
        public string SpeakerBiography {
            get {
                return this._speakerBiography;
            }
            set {
                if ((this._speakerBiography != value)) {
                    this.ValidateProperty("SpeakerBiography", value);
                    this.OnSpeakerBiographyChanging(value);
                    this.RaiseDataMemberChanging("SpeakerBiography");
                    this._speakerBiography = value;
                    this.RaiseDataMemberChanged("SpeakerBiography");
                    this.OnSpeakerBiographyChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [StringLength(255)]
        public string SpeakerFirstname {
            get {
                return this._speakerFirstname;
            }
            set {
                if ((this._speakerFirstname != value)) {
                    this.ValidateProperty("SpeakerFirstname", value);
                    this.OnSpeakerFirstnameChanging(value);
                    this.RaiseDataMemberChanging("SpeakerFirstname");
                    this._speakerFirstname = value;
                    this.RaiseDataMemberChanged("SpeakerFirstname");
                    this.OnSpeakerFirstnameChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int SpeakerId {
            get {
                return this._speakerId;
            }
            set {
                if ((this._speakerId != value)) {
                    this.ValidateProperty("SpeakerId", value);
                    this.OnSpeakerIdChanging(value);
                    this.RaiseDataMemberChanging("SpeakerId");
                    this._speakerId = value;
                    this.RaiseDataMemberChanged("SpeakerId");
                    this.OnSpeakerIdChanged();
                }
            }
        }
        
        [DataMember()]
        public byte[] SpeakerImageData {
            get {
                return this._speakerImageData;
            }
            set {
                if ((this._speakerImageData != value)) {
                    this.ValidateProperty("SpeakerImageData", value);
                    this.OnSpeakerImageDataChanging(value);
                    this.RaiseDataMemberChanging("SpeakerImageData");
                    this._speakerImageData = value;
                    this.RaiseDataMemberChanged("SpeakerImageData");
                    this.OnSpeakerImageDataChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [StringLength(255)]
        public string SpeakerLastname {
            get {
                return this._speakerLastname;
            }
            set {
                if ((this._speakerLastname != value)) {
                    this.ValidateProperty("SpeakerLastname", value);
                    this.OnSpeakerLastnameChanging(value);
                    this.RaiseDataMemberChanging("SpeakerLastname");
                    this._speakerLastname = value;
                    this.RaiseDataMemberChanged("SpeakerLastname");
                    this.OnSpeakerLastnameChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string SpeakerTitle {
            get {
                return this._speakerTitle;
            }
            set {
                if ((this._speakerTitle != value)) {
                    this.ValidateProperty("SpeakerTitle", value);
                    this.OnSpeakerTitleChanging(value);
                    this.RaiseDataMemberChanging("SpeakerTitle");
                    this._speakerTitle = value;
                    this.RaiseDataMemberChanged("SpeakerTitle");
                    this.OnSpeakerTitleChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            return EntityKey.Create(this._eventId, this._eventName, this._eventStartDate, this._roomId, this._sessionId, this._slotDate, this._slotId, this._slotTime, this._speakerFirstname, this._speakerId, this._speakerLastname);
        }
    }
    
    /// <summary>
    /// The 'Event' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class Event : Entity {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnEndDateChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnStartDateChanging(System.DateTime value);
        partial void OnStartDateChanged();
        #endregion

        private string _description;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private int _id;
        
        private string _name;
        
        private EntityCollection<Room> _room;
        
        private System.DateTime _startDate;
        
        public Event() {
            this.OnCreated();
        }
        
        [DataMember()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.ValidateProperty("Description", value);
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.ValidateProperty("EndDate", value);
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [Association("Event_Room", "Id", "EventId")]
        [XmlIgnore()]
        public EntityCollection<Room> Room {
            get {
                if ((this._room == null)) {
                    this._room = new EntityCollection<Room>(this, "Room", this.FilterRoom, this.AttachRoom, this.DetachRoom);
                }
                return this._room;
            }
        }
        
        [DataMember()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.ValidateProperty("StartDate", value);
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        private void AttachRoom(Room entity) {
            entity.Event = this;
        }
        
        private void DetachRoom(Room entity) {
            entity.Event = null;
        }
        
        private bool FilterRoom(Room entity) {
            return (entity.EventId == this.Id);
        }
        
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'RegistrationData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class RegistrationData : Entity {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnAnswerChanging(string value);
        partial void OnAnswerChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnFriendlyNameChanging(string value);
        partial void OnFriendlyNameChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        partial void OnQuestionChanging(string value);
        partial void OnQuestionChanged();
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        #endregion

        private string _answer;
        
        private string _email;
        
        private string _friendlyName;
        
        private string _password;
        
        private string _question;
        
        private string _userName;
        
        public RegistrationData() {
            this.OnCreated();
        }
        
        [DataMember()]
        [Display(ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="SecurityAnswerLabel", Order=6)]
        [Required(ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorRequiredField")]
        public string Answer {
            get {
                return this._answer;
            }
            set {
                if ((this._answer != value)) {
                    this.ValidateProperty("Answer", value);
                    this.OnAnswerChanging(value);
                    this.RaiseDataMemberChanging("Answer");
                    this._answer = value;
                    this.RaiseDataMemberChanged("Answer");
                    this.OnAnswerChanged();
                }
            }
        }
        
        [DataMember()]
        [Display(ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="EmailLabel", Order=2)]
        [Key()]
        [RegularExpression("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9" +
            "]{1,3})(\\]?)$", ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorInvalidEmail")]
        [Required(ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorRequiredField")]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.ValidateProperty("Email", value);
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        [DataMember()]
        [Display(Description="FriendlyNameDescription", ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="FriendlyNameLabel", Order=1)]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.ValidateProperty("FriendlyName", value);
                    this.OnFriendlyNameChanging(value);
                    this.RaiseDataMemberChanging("FriendlyName");
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                    this.OnFriendlyNameChanged();
                }
            }
        }
        
        [DataMember()]
        [Display(Description="PasswordDescription", ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="PasswordLabel", Order=3)]
        [Required(ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorRequiredField")]
        [StringLength(50, ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorBadPasswordLength", MinimumLength=7)]
        [RegularExpression("^.*[^a-zA-Z0-9].*$", ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorBadPasswordStrength")]
        public string Password {
            get {
                return this._password;
            }
            set {
                if ((this._password != value)) {
                    this.ValidateProperty("Password", value);
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        
        [DataMember()]
        [Display(ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="SecurityQuestionLabel", Order=5)]
        [Required(ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorRequiredField")]
        public string Question {
            get {
                return this._question;
            }
            set {
                if ((this._question != value)) {
                    this.ValidateProperty("Question", value);
                    this.OnQuestionChanging(value);
                    this.RaiseDataMemberChanging("Question");
                    this._question = value;
                    this.RaiseDataMemberChanged("Question");
                    this.OnQuestionChanged();
                }
            }
        }
        
        [DataMember()]
        [Display(ResourceType=typeof(global::AdminApp.Web.Resources.RegistrationDataResources), Name="UserNameLabel", Order=0)]
        [Key()]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorInvalidUserName")]
        [Required(ErrorMessageResourceType=typeof(global::AdminApp.Web.Resources.ErrorResources), ErrorMessageResourceName="ValidationErrorRequiredField")]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((this._userName != value)) {
                    this.ValidateProperty("UserName", value);
                    this.OnUserNameChanging(value);
                    this.RaiseDataMemberChanging("UserName");
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                    this.OnUserNameChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            return EntityKey.Create(this._email, this._userName);
        }
    }
    
    /// <summary>
    /// The 'Room' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class Room : Entity {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnEventIdChanging(System.Nullable<int> value);
        partial void OnEventIdChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion

        private string _description;
        
        private EntityRef<Event> _event;
        
        private System.Nullable<int> _eventId;
        
        private int _id;
        
        private string _name;
        
        private EntityCollection<Slot> _slot;
        
        public Room() {
            this.OnCreated();
        }
        
        [DataMember()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.ValidateProperty("Description", value);
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [Association("Event_Room", "EventId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Event Event {
            get {
                if ((this._event == null)) {
                    this._event = new EntityRef<Event>(this, "Event", this.FilterEvent);
                }
                return this._event.Entity;
            }
            set {
                Event previous = this.Event;
                if ((previous != value)) {
                    this.ValidateProperty("Event", value);
                    if ((previous != null)) {
                        this._event.Entity = null;
                        previous.Room.Remove(this);
                    }
                    if ((value != null)) {
                        this.EventId = value.Id;
                    }
                    else {
                        this.EventId = default(Nullable<int>);
                    }
                    this._event.Entity = value;
                    if ((value != null)) {
                        value.Room.Add(this);
                    }
                    this.RaisePropertyChanged("Event");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> EventId {
            get {
                return this._eventId;
            }
            set {
                if ((this._eventId != value)) {
                    this.ValidateProperty("EventId", value);
                    this.OnEventIdChanging(value);
                    this.RaiseDataMemberChanging("EventId");
                    this._eventId = value;
                    this.RaiseDataMemberChanged("EventId");
                    this.OnEventIdChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [Association("Room_Slot", "Id", "RoomId")]
        [XmlIgnore()]
        public EntityCollection<Slot> Slot {
            get {
                if ((this._slot == null)) {
                    this._slot = new EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }
        
        public override object GetIdentity() {
            return this._id;
        }
        
        private bool FilterEvent(Event entity) {
            return (entity.Id == this.EventId);
        }
        
        private void AttachSlot(Slot entity) {
            entity.Room = this;
        }
        
        private void DetachSlot(Slot entity) {
            entity.Room = null;
        }
        
        private bool FilterSlot(Slot entity) {
            return (entity.RoomId == this.Id);
        }
    }
}

#pragma warning restore 1591
