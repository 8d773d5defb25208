// Stand-in for the RIA client's Entity, EntityState and EntityKey (System.Windows.Ria).
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.Windows.Ria
{
    public enum EntityState
    {
        Detached,
        Unmodified,
        New,
        Modified,
        Deleted
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        internal Dictionary<string, object> Original;
        internal EntitySet Set;
        internal bool Merging;
        internal List<Action> RefResets = new List<Action>();

        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState { get; internal set; }

        public virtual object GetIdentity()
        {
            return null;
        }

        internal static PropertyInfo[] DataMembers(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.CanWrite).ToArray();
        }

        internal Dictionary<string, object> Values()
        {
            return DataMembers(GetType()).ToDictionary(p => p.Name, p => p.GetValue(this));
        }

        /// <summary>
        /// Sets data members without validation or change tracking (loads, server answers, reject).
        /// </summary>
        internal void Merge(IDictionary<string, object> values)
        {
            Merging = true;
            try
            {
                foreach (PropertyInfo p in DataMembers(GetType()))
                {
                    object v;
                    if (values.TryGetValue(p.Name, out v) && (v != null || !p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null))
                    {
                        p.SetValue(this, v);
                    }
                }
            }
            finally
            {
                Merging = false;
            }
        }

        internal void AcceptChanges(EntityState state)
        {
            Original = null;
            EntityState = state;
        }

        internal void RejectValues()
        {
            if (Original != null)
            {
                Merge(Original);
            }
            Original = null;
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            if (Merging)
            {
                return;
            }
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (Merging || Set == null || EntityState == EntityState.New)
            {
                return;
            }
            if (EntityState == EntityState.Deleted)
            {
                throw new InvalidOperationException("A deleted entity can't be edited.");
            }
            if (Original == null)
            {
                Set.Check(EntitySetOperations.Edit, "edit");
                Original = Values();
                EntityState = EntityState.Modified;
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            foreach (Action reset in RefResets)
            {
                reset();
            }
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A composite identity compared by its values.
    /// </summary>
    public sealed class EntityKey
    {
        private readonly object[] _values;

        private EntityKey(object[] values)
        {
            _values = values;
        }

        public static EntityKey Create(params object[] values)
        {
            return new EntityKey(values);
        }

        public override bool Equals(object obj)
        {
            EntityKey other = obj as EntityKey;
            return other != null && _values.SequenceEqual(other._values);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (object v in _values)
            {
                hash = hash * 31 + (v == null ? 0 : v.GetHashCode());
            }
            return hash;
        }
    }
}
