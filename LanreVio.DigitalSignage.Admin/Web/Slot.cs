namespace Web {
    
    
    /// <summary>
    /// Slot
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Web")]
    public sealed class Slot : global::System.Windows.Ria.Entity {
        
        private System.DateTime _date;
        
        private int _id;
        
        private System.Nullable<int> _length;
        
        /// <summary>
        /// The EntityRef fields start null and are created on the first read of their property, so
        /// every setter reads the property before touching the field.
        /// </summary>
        private System.Windows.Ria.EntityRef<Room> _room;
        
        private System.Nullable<int> _roomId;
        
        private System.Windows.Ria.EntityRef<Session> _session;
        
        private System.Nullable<int> _sessionId;
        
        private System.Windows.Ria.EntityRef<Speaker> _speaker;
        
        /// <summary>
        /// _speaker1 backs Speaker1, the association through Speaker2Id. It is separate from
        /// _speaker, which uses SpeakerId.
        /// </summary>
        private System.Windows.Ria.EntityRef<Speaker> _speaker1;
        
        private System.Nullable<int> _speaker2Id;
        
        private System.Nullable<int> _speakerId;
        
        private System.TimeSpan _time;
        
        /// <summary>
        /// Create a new Slot instance.
        /// </summary>
        public Slot() {
        }
        
        /// <summary>
        /// Gets or sets the 'Date' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this._date;
            }
            set {
                // Assigning the current value does nothing: no validation and no change events.
                if ((this._date != value)) {
                    // Validation runs before any change, so if it throws, the field and the change
                    // tracking keep the old value.
                    this.ValidateProperty("Date", value);
                    // Changing is raised before the write and Changed after it, so the original
                    // value can be captured for the submit.
                    this.RaiseDataMemberChanging("Date");
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Id is the only key that GetIdentity uses, so changing it changes how this entity
                // is found in its set.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Length {
            get {
                return this._length;
            }
            set {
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Room_Slot", "RoomId", "Id", IsForeignKey=true)]
        public Room Room {
            get {
                if ((this._room == null)) {
                    this._room = new System.Windows.Ria.EntityRef<Room>(this, "Room", this.FilterRoom);
                }
                return this._room.Entity;
            }
            set {
                // Reading through the property creates _room if needed, so the uses of _room below
                // never see null.
                Room previous = this.Room;
                if ((previous != value)) {
                    this.ValidateProperty("Room", value);
                    if ((previous != null)) {
                        // The old room drops this slot first, so the slot is never listed in two
                        // rooms' Slot collections.
                        this._room.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new room: a room with Id 5 sets RoomId to 5,
                        // and null sets it to null.
                        this.RoomId = value.Id;
                    }
                    else {
                        this.RoomId = default(int?);
                    }
                    this._room.Entity = value;
                    if ((value != null)) {
                        // This add comes after RoomId and _room are set, so the new room receives
                        // a slot that already points at it.
                        value.Slot.Add(this);
                    }
                    // Only a property change is raised here. The data-member events come from the
                    // RoomId setter.
                    this.RaisePropertyChanged("Room");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoomId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RoomId {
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Session_Slot", "SessionId", "Id", IsForeignKey=true)]
        public Session Session {
            get {
                if ((this._session == null)) {
                    this._session = new System.Windows.Ria.EntityRef<Session>(this, "Session", this.FilterSession);
                }
                return this._session.Entity;
            }
            set {
                // Same steps as Room, using SessionId and the session's Slot collection.
                Session previous = this.Session;
                if ((previous != value)) {
                    this.ValidateProperty("Session", value);
                    if ((previous != null)) {
                        this._session.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        this.SessionId = value.Id;
                    }
                    else {
                        this.SessionId = default(int?);
                    }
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SessionId {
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Speaker_Slot", "SpeakerId", "Id", IsForeignKey=true)]
        public Speaker Speaker {
            get {
                if ((this._speaker == null)) {
                    this._speaker = new System.Windows.Ria.EntityRef<Speaker>(this, "Speaker", this.FilterSpeaker);
                }
                return this._speaker.Entity;
            }
            set {
                // Same steps as Room, using SpeakerId and the speaker's Slot collection.
                Speaker previous = this.Speaker;
                if ((previous != value)) {
                    this.ValidateProperty("Speaker", value);
                    if ((previous != null)) {
                        this._speaker.Entity = null;
                        previous.Slot.Remove(this);
                    }
                    if ((value != null)) {
                        this.SpeakerId = value.Id;
                    }
                    else {
                        this.SpeakerId = default(int?);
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Speaker_Slot1", "Speaker2Id", "Id", IsForeignKey=true)]
        public Speaker Speaker1 {
            get {
                if ((this._speaker1 == null)) {
                    this._speaker1 = new System.Windows.Ria.EntityRef<Speaker>(this, "Speaker1", this.FilterSpeaker1);
                }
                return this._speaker1.Entity;
            }
            set {
                // Speaker1 pairs with Speaker2Id and the speaker's Slot1 collection, not SpeakerId
                // and Slot. Mixing them would link the slot through the wrong association.
                Speaker previous = this.Speaker1;
                if ((previous != value)) {
                    this.ValidateProperty("Speaker1", value);
                    if ((previous != null)) {
                        this._speaker1.Entity = null;
                        previous.Slot1.Remove(this);
                    }
                    if ((value != null)) {
                        // A speaker with Id 7 sets Speaker2Id to 7 and leaves SpeakerId unchanged.
                        this.Speaker2Id = value.Id;
                    }
                    else {
                        this.Speaker2Id = default(int?);
                    }
                    this._speaker1.Entity = value;
                    if ((value != null)) {
                        value.Slot1.Add(this);
                    }
                    this.RaisePropertyChanged("Speaker1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Speaker2Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Speaker2Id {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SpeakerId {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan Time {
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
        /// Computes a value from the key fields that uniquely identifies this
        ///         entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Only Id forms the identity, so two slots with the same Id count as one entity.
            return this._id;
        }
        
        private bool FilterRoom(Room entity) {
            // A null RoomId matches no room, so Room reads as null until RoomId is set.
            return ((entity.Id == this.RoomId) 
                        && this.RoomId.HasValue);
        }
        
        private bool FilterSession(Session entity) {
            return ((entity.Id == this.SessionId) 
                        && this.SessionId.HasValue);
        }
        
        private bool FilterSpeaker(Speaker entity) {
            return ((entity.Id == this.SpeakerId) 
                        && this.SpeakerId.HasValue);
        }
        
        private bool FilterSpeaker1(Speaker entity) {
            // This filter uses Speaker2Id, so one speaker can match both Speaker and Speaker1 when
            // the two ids are equal.
            return ((entity.Id == this.Speaker2Id) 
                        && this.Speaker2Id.HasValue);
        }
    }
}
