/*
 * Defines client-side entity types for the AdminApp.Web data contract namespace, built on the RIA
 * Entity base. User serves as its own IIdentity and IPrincipal, so one instance can be handed
 * straight to code that checks identity and roles. Each property setter follows one pattern: skip
 * when unchanged, validate, then raise change notifications around the assignment. AllDatesByRoom
 * carries a date and an optional room id, with the date alone as its key.
 */
namespace AdminApp.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Ria;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed class User : Entity, System.Security.Principal.IIdentity, System.Security.Principal.IPrincipal
    {
        private string _friendlyName;
        private string _name;
        private System.Collections.Generic.IEnumerable<string> _roles;

        /// <summary>
        /// Prefers FriendlyName and falls back to Name when FriendlyName is null or empty.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.FriendlyName))
                {
                    return this.FriendlyName;
                }
                return this.Name;
            }
        }

        public User()
        {
        }

        [DataMember()]
        public string FriendlyName
        {
            get
            {
                return this._friendlyName;
            }
            set
            {
                // Nothing happens when the value is unchanged; otherwise validation runs before
                // the changing notification and the assignment.
                if ((this._friendlyName != value))
                {
                    this.ValidateProperty("FriendlyName", value);
                    this.RaiseDataMemberChanging("FriendlyName");
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        [Key()]
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.ValidateProperty("Name", value);
                    this.RaiseDataMemberChanging("Name");
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    // IsAuthenticated is computed from Name, so its change is announced here as
                    // well.
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }
        [DataMember()]
        [Editable(false)]
        public System.Collections.Generic.IEnumerable<string> Roles
        {
            get
            {
                return this._roles;
            }
            // Unlike the other setters, this one raises only RaisePropertyChanged, without the
            // data member changing and changed calls.
            set
            {
                if ((this._roles != value))
                {
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }
        string System.Security.Principal.IIdentity.AuthenticationType
        {
            get
            {
                // No authentication type is reported; the result is always the empty string.
                return System.String.Empty;
            }
        }
        public bool IsAuthenticated
        {
            get
            {
                // Any non-empty Name counts as authenticated; a null or empty Name does not.
                return !(string.IsNullOrEmpty(this.Name));
            }
        }
        string System.Security.Principal.IIdentity.Name
        {
            get
            {
                return this.Name;
            }
        }
        System.Security.Principal.IIdentity System.Security.Principal.IPrincipal.Identity
        {
            get
            {
                // The principal's identity is this same User object.
                return this;
            }
        }

        /// <summary>
        /// The entity identity is the Name key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._name;
        }

        public bool IsInRole(string role)
        {
            // A user with no roles list is in no role. Otherwise the match uses
            // Enumerable.Contains with the default string comparison, which is case-sensitive.
            if ((this.Roles == null))
            {
                return false;
            }
            return this.Roles.Contains(role);
        }
    }

    /// <summary>
    /// Only Date is marked as the key and returned by GetIdentity, so two instances with the same
    /// date and different RoomId values have equal identity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AdminApp.Web")]
    public sealed class AllDatesByRoom : Entity
    {
        private System.DateTime _date;
        private System.Nullable<int> _roomId;

        public AllDatesByRoom()
        {
        }

        [DataMember()]
        [Key()]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this.ValidateProperty("Date", value);
                    this.RaiseDataMemberChanging("Date");
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        [DataMember()]
        public System.Nullable<int> RoomId
        {
            get
            {
                return this._roomId;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so assigning null over null does
                // nothing.
                if ((this._roomId != value))
                {
                    this.ValidateProperty("RoomId", value);
                    this.RaiseDataMemberChanging("RoomId");
                    this._roomId = value;
                    this.RaiseDataMemberChanged("RoomId");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._date;
        }
    }
}
