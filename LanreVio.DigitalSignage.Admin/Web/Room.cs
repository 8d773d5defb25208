/*
 * Represents a room that belongs to at most one event and owns a set of slots. The Event property
 * is a reference kept in step with the EventId foreign key and with the event's own Room
 * collection, so changing either side updates the other. Slots come from a lazily created
 * collection filtered by RoomId, whose hooks set or clear each slot's Room. Scalar setters
 * validate and raise notifications only when the value actually changes, and GetIdentity returns
 * Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows.Ria;
using System.Xml.Serialization;


namespace Web
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Web")]
    public sealed class Room : Entity
    {
        private string _description;
        /// <summary>
        /// The Event getter builds this lazily, and the setter relies on that read to make sure it
        /// exists before it writes to it.
        /// </summary>
        private EntityRef<Event> _event;
        /// <summary>
        /// Nullable foreign key to Event.Id; null means the room is assigned to no event.
        /// </summary>
        private Nullable<int> _eventId;
        private int _id;
        private string _name;
        private EntityCollection<Slot> _slot;

        public Room()
        {
        }

        [DataMember]
        public string Description
        {
            get { return this._description; }
            set
            {
                if (this._description != value)
                {
                    this.ValidateProperty("Description", value);
                    this.RaiseDataMemberChanging("Description");
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks this side as the one holding the key: EventId here refers to
        /// Event.Id.
        /// </summary>
        [Association("Event_Room", "EventId", "Id", IsForeignKey = true)]
        [XmlIgnore]
        public Event Event
        {
            get
            {
                if (this._event == null)
                {
                    this._event = new EntityRef<Event>(this, "Event", this.FilterEvent);
                }
                // Resolution goes through FilterEvent, so the result depends on EventId matching
                // the Id of a loaded event.
                return this._event.Entity;
            }
            set
            {
                // Reading through the getter also creates _event when it is still null, and the
                // later writes to _event.Entity depend on that.
                Event previous = this.Event;
                if (previous != value)
                {
                    this.ValidateProperty("Event", value);
                    if (previous != null)
                    {
                        // The cached reference is cleared before the room is removed from the old
                        // event's collection. Remove calls DetachRoom, which sets Event to null
                        // again; that nested call finds previous already null, equal to the new
                        // value, and returns without doing anything.
                        this._event.Entity = null;
                        previous.Room.Remove(this);
                    }
                    if (value != null)
                    {
                        // The foreign key is updated before the reference so that FilterEvent
                        // agrees with the new entity. For example, assigning an event with Id 7
                        // sets EventId to 7.
                        this.EventId = value.Id;
                    }
                    else
                    {
                        this.EventId = null;
                    }
                    // The reference is stored before the room is added to the new event's
                    // collection. Add calls AttachRoom, which assigns Event = value again; that
                    // nested call sees previous equal to value and stops instead of recursing.
                    this._event.Entity = value;
                    if (value != null)
                    {
                        value.Room.Add(this);
                    }
                    // Only a plain property change is raised because Event is not a data member;
                    // the EventId setter has already raised its own data member notifications.
                    this.RaisePropertyChanged("Event");
                }
            }
        }

        [DataMember]
        public Nullable<int> EventId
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
        /// Id is the key and the identity. FilterSlot compares each slot's RoomId against it.
        /// </summary>
        [DataMember]
        [Key]
        public int Id
        {
            get { return this._id; }
            set
            {
                if (this._id != value)
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Validation rejects names longer than 50 characters before the field changes.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string Name
        {
            get { return this._name; }
            set
            {
                if (this._name != value)
                {
                    this.ValidateProperty("Name", value);
                    this.RaiseDataMemberChanging("Name");
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [Association("Room_Slot", "Id", "RoomId")]
        [XmlIgnore]
        public EntityCollection<Slot> Slot
        {
            get
            {
                if (this._slot == null)
                {
                    // The filter and the attach and detach hooks tie slot membership to RoomId and
                    // keep each slot's Room reference set while it is in this collection.
                    this._slot = new EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }

        private bool FilterEvent(Event entity)
        {
            // This is a lifted comparison of int with int?, so a room whose EventId is null
            // resolves to no event.
            return entity.Id == this.EventId;
        }

        private void AttachSlot(Slot entity)
        {
            // Called when a slot is attached to this collection and points that slot's Room at
            // this room.
            entity.Room = this;
        }

        private void DetachSlot(Slot entity)
        {
            // Called when a slot is detached and clears that slot's Room reference.
            entity.Room = null;
        }

        private bool FilterSlot(Slot entity)
        {
            // For example, a room with Id 5 includes the loaded slots whose RoomId is 5.
            return entity.RoomId == this.Id;
        }

        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
