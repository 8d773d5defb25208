/*
 * Holds one flattened row that joins event, room, session, slot and speaker values into a single
 * client-side entity, with one field per column. Every setter follows the same sequence: return
 * early if the new value equals the stored one, validate it, raise the changing notification,
 * store it, then raise the changed notification, so change tracking sees only real edits. Eleven
 * members carry [Key], and GetIdentity combines those same eleven fields into one composite
 * identity. No association properties appear, so the row holds only scalar values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows.Ria;


namespace Web
{
    /// <summary>
    /// DataContractSerializer matches members by name within this namespace, so renaming the
    /// namespace or any [DataMember] property changes the serialized form.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Web")]
    public sealed class AllSlots : Entity
    {
        /// <summary>
        /// The backing fields should be written only through the property setters below, which keep
        /// validation and change notifications in step; assigning a field directly skips both.
        /// </summary>
        private string _eventDescription;
        /// <summary>
        /// The event end date is the only nullable value in the row.
        /// </summary>
        private Nullable<DateTime> _eventEndDate;
        private int _eventId;
        private string _eventName;
        /// <summary>
        /// The non-nullable DateTime and TimeSpan fields hold DateTime.MinValue and TimeSpan.Zero
        /// until a value is assigned.
        /// </summary>
        private DateTime _eventStartDate;
        private string _roomDescription;
        private int _roomId;
        private string _roomName;
        private string _sessionAbstract;
        private int _sessionId;
        private string _sessionTitle;
        private DateTime _slotDate;
        private int _slotId;
        private TimeSpan _slotTime;
        private string _speakerBiography;
        private string _speakerFirstname;
        private int _speakerId;
        private string _speakerImageUrl;
        private string _speakerLastname;
        private string _speakerTitle;

        /// <summary>
        /// Leaves every field at its type default: null strings, zero ids, and minimum dates.
        /// </summary>
        public AllSlots()
        {
        }

        [DataMember]
        public string EventDescription
        {
            get { return this._eventDescription; }
            set
            {
                // String != compares content, so assigning text equal to the current text skips
                // validation and notifications entirely.
                if (this._eventDescription != value)
                {
                    // Validation runs before anything changes, so if it throws, the field keeps
                    // its old value and no changing or changed pair is raised.
                    this.ValidateProperty("EventDescription", value);
                    // Changing is raised before the field is overwritten and Changed after, so the
                    // base class sees the value both before and after the write.
                    this.RaiseDataMemberChanging("EventDescription");
                    this._eventDescription = value;
                    this.RaiseDataMemberChanged("EventDescription");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> EventEndDate
        {
            get { return this._eventEndDate; }
            set
            {
                // This is a lifted comparison on Nullable<DateTime>. Null against a date counts as
                // a change, but null against null does not. For example, assigning null when the
                // end date is already null returns at once.
                if (this._eventEndDate != value)
                {
                    this.ValidateProperty("EventEndDate", value);
                    this.RaiseDataMemberChanging("EventEndDate");
                    this._eventEndDate = value;
                    this.RaiseDataMemberChanged("EventEndDate");
                }
            }
        }

        /// <summary>
        /// EventId is one of the eleven key members, so changing it changes the value GetIdentity
        /// returns for this row.
        /// </summary>
        [DataMember]
        [Key]
        public int EventId
        {
            get { return this._eventId; }
            set
            {
                if (this._eventId != value)
                {
                    this.ValidateProperty("EventId", value);
                    this.RaiseDataMemberChanging("EventId");
                    this._eventId = value;
                    this.RaiseDataMemberChanged("EventId");
                }
            }
        }

        /// <summary>
        /// ValidateProperty checks the StringLength(255) limit, so a 256-character name is rejected
        /// before the field is written. The name is also part of the key.
        /// </summary>
        [DataMember]
        [Key]
        [StringLength(255)]
        public string EventName
        {
            get { return this._eventName; }
            set
            {
                if (this._eventName != value)
                {
                    this.ValidateProperty("EventName", value);
                    this.RaiseDataMemberChanging("EventName");
                    this._eventName = value;
                    this.RaiseDataMemberChanged("EventName");
                }
            }
        }

        [DataMember]
        [Key]
        public DateTime EventStartDate
        {
            get { return this._eventStartDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in
                // DateTimeKind counts as unchanged and raises nothing.
                if (this._eventStartDate != value)
                {
                    this.ValidateProperty("EventStartDate", value);
                    this.RaiseDataMemberChanging("EventStartDate");
                    this._eventStartDate = value;
                    this.RaiseDataMemberChanged("EventStartDate");
                }
            }
        }

        [DataMember]
        public string RoomDescription
        {
            get { return this._roomDescription; }
            set
            {
                if (this._roomDescription != value)
                {
                    this.ValidateProperty("RoomDescription", value);
                    this.RaiseDataMemberChanging("RoomDescription");
                    this._roomDescription = value;
                    this.RaiseDataMemberChanged("RoomDescription");
                }
            }
        }

        /// <summary>
        /// A row is identified by its combination of event, room, session, slot and speaker values
        /// rather than by any single id, so no one id here needs to be unique on its own.
        /// </summary>
        [DataMember]
        [Key]
        public int RoomId
        {
            get { return this._roomId; }
            set
            {
                if (this._roomId != value)
                {
                    this.ValidateProperty("RoomId", value);
                    this.RaiseDataMemberChanging("RoomId");
                    this._roomId = value;
                    this.RaiseDataMemberChanged("RoomId");
                }
            }
        }

        /// <summary>
        /// Room names are limited to 50 characters, tighter than the 255 used by every other text
        /// column that has a length limit here.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string RoomName
        {
            get { return this._roomName; }
            set
            {
                if (this._roomName != value)
                {
                    this.ValidateProperty("RoomName", value);
                    this.RaiseDataMemberChanging("RoomName");
                    this._roomName = value;
                    this.RaiseDataMemberChanged("RoomName");
                }
            }
        }

        /// <summary>
        /// The abstract, the two descriptions and the biography carry no StringLength, so
        /// validation puts no length bound on them.
        /// </summary>
        [DataMember]
        public string SessionAbstract
        {
            get { return this._sessionAbstract; }
            set
            {
                if (this._sessionAbstract != value)
                {
                    this.ValidateProperty("SessionAbstract", value);
                    this.RaiseDataMemberChanging("SessionAbstract");
                    this._sessionAbstract = value;
                    this.RaiseDataMemberChanged("SessionAbstract");
                }
            }
        }

        [DataMember]
        [Key]
        public int SessionId
        {
            get { return this._sessionId; }
            set
            {
                if (this._sessionId != value)
                {
                    this.ValidateProperty("SessionId", value);
                    this.RaiseDataMemberChanging("SessionId");
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        public string SessionTitle
        {
            get { return this._sessionTitle; }
            set
            {
                if (this._sessionTitle != value)
                {
                    this.ValidateProperty("SessionTitle", value);
                    this.RaiseDataMemberChanging("SessionTitle");
                    this._sessionTitle = value;
                    this.RaiseDataMemberChanged("SessionTitle");
                }
            }
        }

        /// <summary>
        /// The slot date and the slot time are separate key values. Two rows equal in everything
        /// except SlotTime still get different identities.
        /// </summary>
        [DataMember]
        [Key]
        public DateTime SlotDate
        {
            get { return this._slotDate; }
            set
            {
                if (this._slotDate != value)
                {
                    this.ValidateProperty("SlotDate", value);
                    this.RaiseDataMemberChanging("SlotDate");
                    this._slotDate = value;
                    this.RaiseDataMemberChanged("SlotDate");
                }
            }
        }

        [DataMember]
        [Key]
        public int SlotId
        {
            get { return this._slotId; }
            set
            {
                if (this._slotId != value)
                {
                    this.ValidateProperty("SlotId", value);
                    this.RaiseDataMemberChanging("SlotId");
                    this._slotId = value;
                    this.RaiseDataMemberChanged("SlotId");
                }
            }
        }

        [DataMember]
        [Key]
        public TimeSpan SlotTime
        {
            get { return this._slotTime; }
            set
            {
                // TimeSpan equality compares ticks, so only a different duration counts as a
                // change.
                if (this._slotTime != value)
                {
                    this.ValidateProperty("SlotTime", value);
                    this.RaiseDataMemberChanging("SlotTime");
                    this._slotTime = value;
                    this.RaiseDataMemberChanged("SlotTime");
                }
            }
        }

        [DataMember]
        public string SpeakerBiography
        {
            get { return this._speakerBiography; }
            set
            {
                if (this._speakerBiography != value)
                {
                    this.ValidateProperty("SpeakerBiography", value);
                    this.RaiseDataMemberChanging("SpeakerBiography");
                    this._speakerBiography = value;
                    this.RaiseDataMemberChanged("SpeakerBiography");
                }
            }
        }

        /// <summary>
        /// The first and last names are key members, so editing a speaker's name in this row
        /// changes the row's identity as well as what is displayed.
        /// </summary>
        [DataMember]
        [Key]
        [StringLength(255)]
        public string SpeakerFirstname
        {
            get { return this._speakerFirstname; }
            set
            {
                if (this._speakerFirstname != value)
                {
                    this.ValidateProperty("SpeakerFirstname", value);
                    this.RaiseDataMemberChanging("SpeakerFirstname");
                    this._speakerFirstname = value;
                    this.RaiseDataMemberChanged("SpeakerFirstname");
                }
            }
        }

        [DataMember]
        [Key]
        public int SpeakerId
        {
            get { return this._speakerId; }
            set
            {
                if (this._speakerId != value)
                {
                    this.ValidateProperty("SpeakerId", value);
                    this.RaiseDataMemberChanging("SpeakerId");
                    this._speakerId = value;
                    this.RaiseDataMemberChanged("SpeakerId");
                }
            }
        }

        /// <summary>
        /// The image URL is kept as plain text; only its length is validated.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string SpeakerImageUrl
        {
            get { return this._speakerImageUrl; }
            set
            {
                if (this._speakerImageUrl != value)
                {
                    this.ValidateProperty("SpeakerImageUrl", value);
                    this.RaiseDataMemberChanging("SpeakerImageUrl");
                    this._speakerImageUrl = value;
                    this.RaiseDataMemberChanged("SpeakerImageUrl");
                }
            }
        }

        [DataMember]
        [Key]
        [StringLength(255)]
        public string SpeakerLastname
        {
            get { return this._speakerLastname; }
            set
            {
                if (this._speakerLastname != value)
                {
                    this.ValidateProperty("SpeakerLastname", value);
                    this.RaiseDataMemberChanging("SpeakerLastname");
                    this._speakerLastname = value;
                    this.RaiseDataMemberChanged("SpeakerLastname");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        public string SpeakerTitle
        {
            get { return this._speakerTitle; }
            set
            {
                if (this._speakerTitle != value)
                {
                    this.ValidateProperty("SpeakerTitle", value);
                    this.RaiseDataMemberChanging("SpeakerTitle");
                    this._speakerTitle = value;
                    this.RaiseDataMemberChanged("SpeakerTitle");
                }
            }
        }

        /// <summary>
        /// Builds the composite identity from the eleven key fields in a fixed order and reads the
        /// backing fields directly. The order must be the same for every instance so that equal
        /// rows produce equal keys. For example, two rows identical except for SpeakerId 1 and 2
        /// get different identities.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(new object[]
            {
                this._eventId,
                this._eventName,
                this._eventStartDate,
                this._roomId,
                this._sessionId,
                this._slotDate,
                this._slotId,
                this._slotTime,
                this._speakerFirstname,
                this._speakerId,
                this._speakerLastname
            });
        }
    }

}
