/*
 * Represents an event record on the client and exposes the rooms linked to it through a lazily
 * built collection. Scalar setters skip equal values, validate, and wrap the store in changing and
 * changed notifications. The Room collection uses FilterRoom to choose loaded rooms whose EventId
 * equals this Id. Its attach and detach hooks set or clear each room's Event reference, which in
 * turn keeps that room's EventId in step. GetIdentity returns the single Id key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows.Ria;
using System.Xml.Serialization;


namespace Web
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Web")]
    public sealed class Event : Entity
    {
        private string _description;
        private Nullable<DateTime> _endDate;
        private int _id;
        private string _name;
        /// <summary>
        /// Stays null until Room is first read; after that the same collection is reused.
        /// </summary>
        private EntityCollection<Room> _room;
        private DateTime _startDate;

        public Event()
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

        [DataMember]
        public Nullable<DateTime> EndDate
        {
            get { return this._endDate; }
            set
            {
                // Null against null is not a change, so clearing an end date that is already empty
                // raises no notifications.
                if (this._endDate != value)
                {
                    this.ValidateProperty("EndDate", value);
                    this.RaiseDataMemberChanging("EndDate");
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Id is the only key and the value GetIdentity returns. FilterRoom also compares against
        /// it, so changing Id changes which loaded rooms the collection matches.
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

        [DataMember]
        [StringLength(255)]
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

        /// <summary>
        /// The association pairs this Id with Room.EventId. The property has no [DataMember] and is
        /// marked XmlIgnore, so the rooms are not serialized as part of the event.
        /// </summary>
        [Association("Event_Room", "Id", "EventId")]
        [XmlIgnore]
        public EntityCollection<Room> Room
        {
            get
            {
                if (this._room == null)
                {
                    // The filter decides which rooms belong, and the attach and detach hooks keep
                    // each room's back reference consistent when rooms are added or removed.
                    this._room = new EntityCollection<Room>(this, "Room", this.FilterRoom, this.AttachRoom, this.DetachRoom);
                }
                return this._room;
            }
        }

        [DataMember]
        public DateTime StartDate
        {
            get { return this._startDate; }
            set
            {
                if (this._startDate != value)
                {
                    this.ValidateProperty("StartDate", value);
                    this.RaiseDataMemberChanging("StartDate");
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        private void AttachRoom(Room entity)
        {
            // Assigning the room's Event also sets its EventId to this Id through the Room.Event
            // setter, so a room added here passes FilterRoom afterwards.
            entity.Event = this;
        }

        private void DetachRoom(Room entity)
        {
            // Clearing the reference also sets the room's EventId to null, so the room no longer
            // matches FilterRoom.
            entity.Event = null;
        }

        private bool FilterRoom(Room entity)
        {
            // Compares an int? with an int, so a room whose EventId is null never matches. For
            // example, with Id 3, rooms with EventId 3 belong and rooms with 4 or null do not.
            return entity.EventId == this.Id;
        }

        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
