/*
 * Client-side RIA entity for a speaker. Each scalar property stores a new value only when it
 * differs from the current one, validating it and raising changing and changed notifications
 * around the assignment. Id is the key and also the identity that GetIdentity returns. Two lazily
 * built collections link the speaker to Slot entities, one matched through a slot's SpeakerId and
 * one through its Speaker2Id. Each collection is wired to private filter, attach and detach
 * methods that decide membership and set or clear the slot's back-reference.
 */
namespace Web {
    
    
    /// <summary>
    /// Speaker
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Web")]
    public sealed class Speaker : global::System.Windows.Ria.Entity {
        
        private string _biography;
        
        private string _firstname;
        
        /// <summary>
        /// Backing value of the key, which GetIdentity returns; it stays 0 until Id is set.
        /// </summary>
        private int _id;
        
        private string _imageUrl;
        
        private string _imageUrl2;
        
        private string _lastname;
        
        /// <summary>
        /// Null until Slot is first read; the getter then creates the collection and keeps it.
        /// </summary>
        private System.Windows.Ria.EntityCollection<Slot> _slot;
        
        /// <summary>
        /// Built lazily by Slot1 in the same way, but for slots whose Speaker2Id points at this
        /// speaker.
        /// </summary>
        private System.Windows.Ria.EntityCollection<Slot> _slot1;
        
        private string _title;
        
        /// <summary>
        /// Create a new Speaker instance.
        /// </summary>
        public Speaker() {
        }
        
        /// <summary>
        /// Gets or sets the 'Biography' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Biography {
            get {
                return this._biography;
            }
            set {
                // String != compares text, so assigning equal text does nothing and raises no
                // notifications.
                if ((this._biography != value)) {
                    // The new value is checked against the property's rules before anything is
                    // announced or stored.
                    this.ValidateProperty("Biography", value);
                    // Changing is raised while the old value is still held, and Changed only after
                    // the new one is in place.
                    this.RaiseDataMemberChanging("Biography");
                    this._biography = value;
                    this.RaiseDataMemberChanged("Biography");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Firstname' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Firstname {
            get {
                return this._firstname;
            }
            set {
                // Same pattern as Biography, with the 255-character limit from StringLength.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Integer comparison, so setting the same Id again is a no-op.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImageUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ImageUrl {
            get {
                return this._imageUrl;
            }
            set {
                if ((this._imageUrl != value)) {
                    this.ValidateProperty("ImageUrl", value);
                    this.RaiseDataMemberChanging("ImageUrl");
                    this._imageUrl = value;
                    this.RaiseDataMemberChanged("ImageUrl");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImageUrl2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ImageUrl2 {
            get {
                return this._imageUrl2;
            }
            set {
                if ((this._imageUrl2 != value)) {
                    this.ValidateProperty("ImageUrl2", value);
                    this.RaiseDataMemberChanging("ImageUrl2");
                    this._imageUrl2 = value;
                    this.RaiseDataMemberChanged("ImageUrl2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Lastname' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        /// Gets the 'Slot' value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Speaker_Slot", "Id", "SpeakerId")]
        public global::System.Windows.Ria.EntityCollection<Slot> Slot {
            get {
                if ((this._slot == null)) {
                    // The collection gets this entity, the member name and three callbacks:
                    // FilterSlot picks which slots belong, and AttachSlot and DetachSlot set or
                    // clear the slot's Speaker when one is added or removed.
                    this._slot = new System.Windows.Ria.EntityCollection<Slot>(this, "Slot", this.FilterSlot, this.AttachSlot, this.DetachSlot);
                }
                return this._slot;
            }
        }
        
        /// <summary>
        /// Gets the 'Slot1' value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Speaker_Slot1", "Id", "Speaker2Id")]
        public global::System.Windows.Ria.EntityCollection<Slot> Slot1 {
            get {
                if ((this._slot1 == null)) {
                    // Same wiring as Slot, but through FilterSlot1, AttachSlot1 and DetachSlot1,
                    // so membership follows Speaker2Id and the back-reference is Speaker1.
                    this._slot1 = new System.Windows.Ria.EntityCollection<Slot>(this, "Slot1", this.FilterSlot1, this.AttachSlot1, this.DetachSlot1);
                }
                return this._slot1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        /// Computes a value from the key fields that uniquely identifies this
        ///         entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The boxed key alone is the identity: two Speaker instances with Id 7 both return 7
            // and count as the same entity.
            return this._id;
        }
        
        private void AttachSlot(Slot entity) {
            // Points the slot back at this speaker when it joins Slot.
            entity.Speaker = this;
        }
        
        private void DetachSlot(Slot entity) {
            // Clears the back-reference when the slot leaves Slot.
            entity.Speaker = null;
        }
        
        private bool FilterSlot(Slot entity) {
            // A slot belongs only when its SpeakerId equals this Id, and a slot with no SpeakerId
            // never matches; with Id 3, SpeakerId 3 matches but null or 4 does not.
            return ((entity.SpeakerId == this.Id) 
                        && (entity.SpeakerId != null));
        }
        
        private void AttachSlot1(Slot entity) {
            // Uses Speaker1, not Speaker, so the two associations keep separate back-references.
            entity.Speaker1 = this;
        }
        
        private void DetachSlot1(Slot entity) {
            entity.Speaker1 = null;
        }
        
        private bool FilterSlot1(Slot entity) {
            // Same test as FilterSlot, applied to Speaker2Id: with Id 3, a slot whose Speaker2Id
            // is 3 joins Slot1 even if its SpeakerId is something else.
            return ((entity.Speaker2Id == this.Id) 
                        && (entity.Speaker2Id != null));
        }
    }
}
