namespace AdminApp.Web {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.Services;
    
    
    /// <summary>
    /// DomainContext representing an application's DomainService(s).
    /// </summary>
    /// <remarks>
    /// The DomainContext provides both query and change-tracking on Silverlight client.
    /// </remarks>
    public sealed class UserRegistrationContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class.
        /// </summary>
        public UserRegistrationContext() : 
                this(new WebDomainClient<IUserRegistrationServiceContract>(new System.Uri("AdminApp-Web-UserRegistrationService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class with a custom service Uri.
        /// </summary>
        public UserRegistrationContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IUserRegistrationServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class using the provided <paramref name="domainClient"/> for DomainService access.
        /// </summary>
        public UserRegistrationContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{RegistrationData}"/> of <see cref="RegistrationData"/> entity instances that have been loaded into this <see cref="DomainContext"/> instance by <see cref="EntityQuery{RegistrationData}"/> invocation or as related entities.
        /// </summary>
        public EntitySet<RegistrationData> RegistrationDatas {
            get {
                // The set is looked up in the container each time instead of being cached here.
                return this.EntityContainer.GetEntitySet<RegistrationData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RegistrationData}"/> targeting the GetUsers query method.
        /// </summary>
        public EntityQuery<RegistrationData> GetUsersQuery() {
            // ValidateMethod is given no parameters, since GetUsers takes none.
            this.ValidateMethod("GetUsersQuery", null);
            // The arguments are, in order: the operation name, no parameters, no side effects, and
            // a composable query, so the caller can add further query operators before loading.
            return base.CreateQuery<RegistrationData>("GetUsers", null, false, true);
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> representing this <see cref="DomainContext"/>'s data composition graph.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The DomainContext calls this to build its container, which defines the sets it
            // tracks. Only RegistrationData is registered.
            return new UserRegistrationContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer representing the data composition graph returned by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class UserRegistrationContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="UserRegistrationContextEntityContainer"/> class.
            /// </summary>
            public UserRegistrationContextEntityContainer() {
                // Only Add is enabled for this set, so loaded RegistrationData can be added to but
                // not edited or removed through this container.
                this.CreateEntitySet<RegistrationData>(EntitySetOperations.Add);
            }
        }
        
        /// <summary>
        /// Service contract for proxies providing access to named DomainService endpoints.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IUserRegistrationServiceContract {
            
            /// <summary>
            /// AsyncPattern pairs BeginGetUsers with EndGetUsers as one operation. The Action
            /// strings must match those of the server endpoint.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/GetUsers", ReplyAction="http://tempuri.org/UserRegistrationService/GetUsersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RegistrationData> EndGetUsers(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends the change set and receives the processed entries back through
            /// EndSubmitChanges.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/SubmitChanges", ReplyAction="http://tempuri.org/UserRegistrationService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    
    /// <summary>
    /// The 'Session' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class Session : Entity {
        
        private string _abstract;
        
        private int _id;
        
        private string _shortTitle;

        private EntityCollection<Slot> _slot;

        private string _title;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Session"/> class.
        /// </summary>
        public Session() : 
                base() {
            // OnCreated runs last, after the base Entity is set up. If no partial part implements
            // it, the call is removed at compile time.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Abstract' value.
        /// </summary>
        [DataMember()]
        public string Abstract {
            get {
                return this._abstract;
            }
            set {
                // The equality guard means assigning the current value raises no Changing or
                // Changed events.
                if ((this._abstract != value)) {
                    // ValidateProperty runs before any change event, so a value that fails
                    // validation leaves the field and its notifications untouched.
                    this.ValidateProperty("Abstract", value);
                    this.RaiseDataMemberChanging("Abstract");
                    this._abstract = value;
                    this.RaiseDataMemberChanged("Abstract");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Id is the Key. It is checked and notified like any other member, but Slot
                // filters compare against it.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShortTitle' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string ShortTitle {
            get {
                return this._shortTitle;
            }
            set {
                if ((this._shortTitle != value)) {
                    // StringLength(255) is checked here. A longer string is rejected before it is
                    // stored.
                    this.ValidateProperty("ShortTitle", value);
                    this.RaiseDataMemberChanging("ShortTitle");
                    this._shortTitle = value;
                    this.RaiseDataMemberChanged("ShortTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets the set of associated 'Slot' entities.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Session_Slot", "Id", "SessionId")]
        public EntityCollection<Slot> Slot {
            get {
                if ((this._slot == null)) {
                    // The collection is created on first access and then reused. Its filter,
                    // attach and detach callbacks are the methods that keep Slot.Session in step
                    // with this list.
                    this._slot = new EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.ValidateProperty("Title", value);
                    this.RaiseDataMemberChanging("Title");
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Helper for setting the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void AttachSlot(Slot entity) {
            // Assigning through the Slot.Session setter keeps SessionId and the reference in step.
            // Because that setter returns early when the session is unchanged, calling it from
            // inside Add does not loop.
            entity.Session = this;
        }
        
        /// <summary>
        /// Helper for clearing the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void DetachSlot(Slot entity) {
            // Assigning null through the setter also resets SessionId to null. It does not just
            // drop the reference.
            entity.Session = null;
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Slot' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSlot(Slot entity) {
            // A slot whose SessionId is null is never counted in any session's Slot collection.
            return (entity.SessionId == this.Id);
        }
        
        /// <summary>
        /// Gets the identity of this object.
        /// </summary>
        /// <returns>
        /// The identity of this object.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the key field, boxed. Changing Id after the entity is tracked
            // changes what it is looked up by.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'Slot' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class Slot : Entity {
        
        private DateTime _date;
        
        private int _id;
        
        private Nullable<int> _length;

        private EntityRef<Room> _room;

        private Nullable<int> _roomId;

        private EntityRef<Session> _session;

        private Nullable<int> _sessionId;

        private EntityRef<Speaker> _speaker;

        private EntityRef<Speaker> _speaker1;

        private Nullable<int> _speaker2Id;

        private Nullable<int> _speakerId;
        
        private TimeSpan _time;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Slot"/> class.
        /// </summary>
        public Slot() : 
                base() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Date' value.
        /// </summary>
        [DataMember()]
        public DateTime Date {
            get {
                return this._date;
            }
            set {
                if ((this._date != value)) {
                    this.ValidateProperty("Date", value);
                    this.RaiseDataMemberChanging("Date");
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Length' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Length {
            get {
                return this._length;
            }
            set {
                // Nullable int? values compare by value, so setting null over null, or 5 over 5,
                // does nothing.
                if ((this._length != value)) {
                    this.ValidateProperty("Length", value);
                    this.RaiseDataMemberChanging("Length");
                    this._length = value;
                    this.RaiseDataMemberChanged("Length");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Room' value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Room_Slot", "RoomId", "Id", IsForeignKey=true)]
        public Room Room {
            get {
                if ((this._room == null)) {
                    // The reference is created on first read, so an unread slot carries no
                    // EntityRef. FilterRoom resolves it from RoomId.
                    this._room = new EntityRef<Room>(this, "Room", this.FilterRoom);
                }
                return this._room.Entity;
            }
            set {
                // Reading through the getter first makes sure _room exists before the lines below
                // write _room.Entity, since the getter is the only place that creates it.
                Room previous = this.Room;
                if ((previous != value)) {
                    this.ValidateProperty("Room", value);
                    if ((previous != null)) {
                        // The reference is cleared before removing from the old room's collection.
                        // If that removal calls back into this setter to clear the link, this.Room
                        // already reads null, the previous != value check fails, and the call does
                        // nothing instead of recursing.
                        this._room.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is written before the reference so that FilterRoom, which
                        // matches Room.Id against RoomId, already agrees with the new room when
                        // the collection below checks membership.
                        this.RoomId = value.Id;
                    }
                    else {
                        this.RoomId = default(Nullable<int>);
                    }
                    // The reference is set before adding to the new room's collection. If that add
                    // calls back to set Room = value, the setter sees no change and stops, so the
                    // link is made only once.
                    this._room.Entity = value;
                    if ((value != null)) {
                        value.Slot.Add(this);
                    }
                    this.RaisePropertyChanged("Room");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoomId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> RoomId {
            get {
                return this._roomId;
            }
            set {
                if ((this._roomId != value)) {
                    this.ValidateProperty("RoomId", value);
                    this.RaiseDataMemberChanging("RoomId");
                    this._roomId = value;
                    this.RaiseDataMemberChanged("RoomId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Session' value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Session_Slot", "SessionId", "Id", IsForeignKey=true)]
        public Session Session {
            get {
                if ((this._session == null)) {
                    // The reference is created on first read and resolved from SessionId by
                    // FilterSession.
                    this._session = new EntityRef<Session>(this, "Session", this.FilterSession);
                }
                return this._session.Entity;
            }
            set {
                // Reading through the getter first makes sure _session exists before
                // _session.Entity is written below.
                Session previous = this.Session;
                if ((previous != value)) {
                    this.ValidateProperty("Session", value);
                    if ((previous != null)) {
                        // The reference is cleared before Remove, because Remove runs
                        // Session.DetachSlot, which sets Session = null on this slot. Since the
                        // reference is already null, that nested call finds previous == value and
                        // returns, instead of removing again.
                        this._session.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        // SessionId is updated before the reference so that FilterSession and
                        // Session.FilterSlot, which compare SessionId with Session.Id, match the
                        // new session when Add runs.
                        this.SessionId = value.Id;
                    }
                    else {
                        this.SessionId = default(Nullable<int>);
                    }
                    // The reference is set before Add, because Add runs Session.AttachSlot, which
                    // sets Session = this. With the reference already in place, that nested call
                    // is a no-op. Reordering these lines would cause repeated adds or recursion.
                    this._session.Entity = value;
                    if ((value != null)) {
                        value.Slot.Add(this);
                    }
                    this.RaisePropertyChanged("Session");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SessionId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> SessionId {
            get {
                return this._sessionId;
            }
            set {
                if ((this._sessionId != value)) {
                    this.ValidateProperty("SessionId", value);
                    this.RaiseDataMemberChanging("SessionId");
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Speaker' value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Speaker_Slot", "SpeakerId", "Id", IsForeignKey=true)]
        public Speaker Speaker {
            get {
                if ((this._speaker == null)) {
                    // The reference is created on first read and resolved from SpeakerId.
                    this._speaker = new EntityRef<Speaker>(this, "Speaker", this.FilterSpeaker);
                }
                return this._speaker.Entity;
            }
            set {
                // This setter follows the same order as Session: clear the reference, remove,
                // write the key, set the reference, add. Speaker.AttachSlot and Speaker.DetachSlot
                // call back into it, and that order is what turns those nested calls into no-ops.
                Speaker previous = this.Speaker;
                if ((previous != value)) {
                    this.ValidateProperty("Speaker", value);
                    if ((previous != null)) {
                        this._speaker.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        // Speaker pairs with SpeakerId and the speaker's Slot collection. It is a
                        // separate association from Speaker1, and nothing here stops one speaker
                        // from being both.
                        this.SpeakerId = value.Id;
                    }
                    else {
                        this.SpeakerId = default(Nullable<int>);
                    }
                    this._speaker.Entity = value;
                    if ((value != null)) {
                        value.Slot.Add(this);
                    }
                    this.RaisePropertyChanged("Speaker");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Speaker1' value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Speaker_Slot1", "Speaker2Id", "Id", IsForeignKey=true)]
        public Speaker Speaker1 {
            get {
                if ((this._speaker1 == null)) {
                    // The reference is created on first read and resolved from Speaker2Id, not
                    // SpeakerId.
                    this._speaker1 = new EntityRef<Speaker>(this, "Speaker1", this.FilterSpeaker1);
                }
                return this._speaker1.Entity;
            }
            set {
                // Speaker1 is the second speaker. It is stored in Speaker2Id and listed in the
                // speaker's Slot1 collection, not in Slot. Mixing up the two pairs would
                // desynchronise the key and the collection.
                Speaker previous = Speaker1;
                if ((previous != value)) {
                    this.ValidateProperty("Speaker1", value);
                    if ((previous != null)) {
                        this._speaker1.Entity = null;
                        // Removing from Slot1 runs Speaker.DetachSlot1, which sets Speaker1 =
                        // null. The reference was cleared on the previous line, so that call
                        // changes nothing.
                        previous.Slot1.Remove(this);
                    }
                    if ((value != null)) {
                        this.Speaker2Id = value.Id;
                    }
                    else {
                        this.Speaker2Id = default(Nullable<int>);
                    }
                    this._speaker1.Entity = value;
                    if ((value != null)) {
                        // Adding to Slot1 runs Speaker.AttachSlot1, which sets Speaker1 = this.
                        // The reference is already set, so that call changes nothing.
                        value.Slot1.Add(this);
                    }
                    this.RaisePropertyChanged("Speaker1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Speaker2Id' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Speaker2Id {
            get {
                return this._speaker2Id;
            }
            set {
                if ((this._speaker2Id != value)) {
                    this.ValidateProperty("Speaker2Id", value);
                    this.RaiseDataMemberChanging("Speaker2Id");
                    this._speaker2Id = value;
                    this.RaiseDataMemberChanged("Speaker2Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SpeakerId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> SpeakerId {
            get {
                return this._speakerId;
            }
            set {
                if ((this._speakerId != value)) {
                    this.ValidateProperty("SpeakerId", value);
                    this.RaiseDataMemberChanging("SpeakerId");
                    this._speakerId = value;
                    this.RaiseDataMemberChanged("SpeakerId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Time' value.
        /// </summary>
        [DataMember()]
        public TimeSpan Time {
            get {
                return this._time;
            }
            set {
                if ((this._time != value)) {
                    this.ValidateProperty("Time", value);
                    this.RaiseDataMemberChanging("Time");
                    this._time = value;
                    this.RaiseDataMemberChanged("Time");
                }
            }
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Room' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterRoom(Room entity) {
            // RoomId is nullable, and the lifted == is false when it is null, so a slot with no
            // RoomId matches no room.
            return (entity.Id == this.RoomId);
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Session' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSession(Session entity) {
            // A null SessionId matches no session, because comparing an int with a null int? is
            // always false.
            return (entity.Id == this.SessionId);
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Speaker' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSpeaker(Speaker entity) {
            // A null SpeakerId matches no speaker.
            return (entity.Id == this.SpeakerId);
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Speaker1' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSpeaker1(Speaker entity) {
            // This filter uses Speaker2Id, not SpeakerId, so it selects the second-speaker link
            // only.
            return (entity.Id == this.Speaker2Id);
        }
        
        /// <summary>
        /// Gets the identity of this object.
        /// </summary>
        /// <returns>
        /// The identity of this object.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the boxed _id, the same value the Key attribute marks on Id.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'Speaker' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed partial class Speaker : Entity {
        
        private string _biography;
        
        private string _firstname;
        
        private int _id;
        
        private byte[] _imageData;

        private string _lastname;

        private EntityCollection<Slot> _slot;
        
        private EntityCollection<Slot> _slot1;

        private string _title;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Speaker"/> class.
        /// </summary>
        public Speaker() : 
                base() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Biography' value.
        /// </summary>
        [DataMember()]
        public string Biography {
            get {
                return this._biography;
            }
            set {
                if ((this._biography != value)) {
                    this.ValidateProperty("Biography", value);
                    this.RaiseDataMemberChanging("Biography");
                    this._biography = value;
                    this.RaiseDataMemberChanged("Biography");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Firstname' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Firstname {
            get {
                return this._firstname;
            }
            set {
                if ((this._firstname != value)) {
                    this.ValidateProperty("Firstname", value);
                    this.RaiseDataMemberChanging("Firstname");
                    this._firstname = value;
                    this.RaiseDataMemberChanged("Firstname");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImageData' value.
        /// </summary>
        [DataMember()]
        public byte[] ImageData {
            get {
                return this._imageData;
            }
            set {
                // Arrays compare by reference here, so filling the same array in place raises no
                // change. Only assigning a different array does.
                if ((this._imageData != value)) {
                    this.ValidateProperty("ImageData", value);
                    this.RaiseDataMemberChanging("ImageData");
                    this._imageData = value;
                    this.RaiseDataMemberChanged("ImageData");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Lastname' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Lastname {
            get {
                return this._lastname;
            }
            set {
                if ((this._lastname != value)) {
                    this.ValidateProperty("Lastname", value);
                    this.RaiseDataMemberChanging("Lastname");
                    this._lastname = value;
                    this.RaiseDataMemberChanged("Lastname");
                }
            }
        }
        
        /// <summary>
        /// Gets the set of associated 'Slot' entities.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Speaker_Slot", "Id", "SpeakerId")]
        public EntityCollection<Slot> Slot {
            get {
                if ((this._slot == null)) {
                    // The collection is created on first access. Its callbacks go through
                    // Slot.Speaker, the first-speaker link.
                    this._slot = new EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }
        
        /// <summary>
        /// Gets the set of associated 'Slot1' entities.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("Speaker_Slot1", "Id", "Speaker2Id")]
        public EntityCollection<Slot> Slot1 {
            get {
                if ((this._slot1 == null)) {
                    // This collection is separate from Slot. Its callbacks go through
                    // Slot.Speaker1 and Speaker2Id.
                    this._slot1 = new EntityCollection<Slot>(this, "Slot1", this.FilterSlot1, this.AttachSlot1, this.DetachSlot1);
                }
                return this._slot1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.ValidateProperty("Title", value);
                    this.RaiseDataMemberChanging("Title");
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Helper for setting the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void AttachSlot(Slot entity) {
            // The Slot.Speaker setter also writes SpeakerId, so the key follows the collection.
            entity.Speaker = this;
        }
        
        /// <summary>
        /// Helper for clearing the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void DetachSlot(Slot entity) {
            // Clearing this link resets SpeakerId to null and leaves Speaker2Id untouched.
            entity.Speaker = null;
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Slot' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSlot(Slot entity) {
            // This filter matches on SpeakerId only. Slots where this speaker is the second
            // speaker appear in Slot1 instead.
            return (entity.SpeakerId == this.Id);
        }
        
        /// <summary>
        /// Helper for setting the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void AttachSlot1(Slot entity) {
            // This goes through Speaker1, which writes Speaker2Id, not SpeakerId.
            entity.Speaker1 = this;
        }
        
        /// <summary>
        /// Helper for clearing the back-reference of a bi-directional relationship.
        /// </summary>
        /// <param name="entity"> The entity that cannot be null.</param>
        private void DetachSlot1(Slot entity) {
            // Clearing this link resets Speaker2Id to null and leaves SpeakerId untouched.
            entity.Speaker1 = null;
        }
        
        /// <summary>
        /// Helper for performing query composition for the 'Slot1' association navigation.
        /// </summary>
        /// <param name="entity"> An entity instance in the query composition. </param>
        private bool FilterSlot1(Slot entity) {
            // This filter matches on Speaker2Id, so it lists only slots where this speaker is the
            // second speaker.
            return (entity.Speaker2Id == this.Id);
        }
        
        /// <summary>
        /// Gets the identity of this object.
        /// </summary>
        /// <returns>
        /// The identity of this object.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the boxed _id. Slot.SpeakerId and Slot.Speaker2Id both refer to this
            // value.
            return this._id;
        }
    }
}
