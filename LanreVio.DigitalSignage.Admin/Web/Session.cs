/*
 * Represents a session record with a title, a short title and an abstract, and exposes the slots
 * that reference it. Scalar setters return early on equal values, validate against attributes such
 * as the 255-character limits on Title and ShortTitle, and wrap the store in changing and changed
 * notifications. The Slot collection is created on first access and includes loaded slots whose
 * SessionId equals this Id. Its hooks set or clear each slot's Session when slots are attached or
 * detached. Id is the only key and the identity value.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows.Ria;
using System.Xml.Serialization;


namespace Web
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Web")]
    public sealed class Session : Entity
    {
        private string _abstract;
        private int _id;
        private string _shortTitle;
        /// <summary>
        /// Stays null until Slot is first read; the getter creates the collection once and reuses
        /// it afterwards.
        /// </summary>
        private EntityCollection<Slot> _slot;
        private string _title;

        public Session()
        {
        }

        [DataMember]
        public string Abstract
        {
            get { return this._abstract; }
            set
            {
                // String != compares content, so reassigning the same abstract raises no
                // notifications; the abstract has no length limit.
                if (this._abstract != value)
                {
                    this.ValidateProperty("Abstract", value);
                    this.RaiseDataMemberChanging("Abstract");
                    this._abstract = value;
                    this.RaiseDataMemberChanged("Abstract");
                }
            }
        }

        /// <summary>
        /// Id is the key that GetIdentity returns, and FilterSlot compares against it, so changing
        /// Id changes which slots the collection matches.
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
        public string ShortTitle
        {
            get { return this._shortTitle; }
            set
            {
                if (this._shortTitle != value)
                {
                    this.ValidateProperty("ShortTitle", value);
                    this.RaiseDataMemberChanging("ShortTitle");
                    this._shortTitle = value;
                    this.RaiseDataMemberChanged("ShortTitle");
                }
            }
        }

        /// <summary>
        /// The association pairs this Id with Slot.SessionId. The property has no [DataMember] and
        /// is marked XmlIgnore, so slots are not serialized with the session.
        /// </summary>
        [Association("Session_Slot", "Id", "SessionId")]
        [XmlIgnore]
        public EntityCollection<Slot> Slot
        {
            get
            {
                if (this._slot == null)
                {
                    // The three callbacks let the collection decide membership and keep each
                    // slot's back reference in step as slots are added or removed.
                    this._slot = new EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }

        [DataMember]
        [StringLength(255)]
        public string Title
        {
            get { return this._title; }
            set
            {
                if (this._title != value)
                {
                    this.ValidateProperty("Title", value);
                    this.RaiseDataMemberChanging("Title");
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        private void AttachSlot(Slot entity)
        {
            // Runs when a slot is attached to this session's collection and points that slot's
            // Session at this session.
            entity.Session = this;
        }

        private void DetachSlot(Slot entity)
        {
            // Runs when a slot is detached and clears that slot's Session reference.
            entity.Session = null;
        }

        private bool FilterSlot(Slot entity)
        {
            // For example, a session with Id 12 includes the loaded slots whose SessionId is 12
            // and excludes all others.
            return entity.SessionId == this.Id;
        }

        public override object GetIdentity()
        {
            // Returns the single Id key, so two session entities with the same Id share one
            // identity.
            return this._id;
        }
    }
}
