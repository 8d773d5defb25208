// Stand-in for the RIA client's EntitySet, EntitySet<T>, EntitySetOperations and EntityContainer (System.Windows.Ria).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Ria
{
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    /// <summary>
    /// This stub raises no collection change events, unlike the RIA Services EntitySet, which
    /// implements INotifyCollectionChanged.
    /// </summary>
    public abstract class EntitySet : IEnumerable
    {
        private readonly EntitySetOperations _operations;
        private readonly Dictionary<object, Entity> _identities = new Dictionary<object, Entity>();
        // Current entities in order, and every tracked one (deleted ones included).
        internal readonly List<Entity> Current = new List<Entity>();
        internal readonly List<Entity> Tracked = new List<Entity>();

        internal EntitySet(EntityContainer container, Type entityType, EntitySetOperations operations)
        {
            Container = container;
            EntityType = entityType;
            _operations = operations;
        }

        internal EntityContainer Container { get; private set; }

        internal Type EntityType { get; private set; }

        internal void Check(EntitySetOperations operation, string verb)
        {
            if ((_operations & operation) == 0)
            {
                throw new InvalidOperationException("The " + EntityType.Name + " set doesn't allow " + verb + ".");
            }
        }

        public void Add(Entity entity)
        {
            Check(EntitySetOperations.Add, "add");
            entity.Set = this;
            entity.EntityState = EntityState.New;
            Current.Add(entity);
            Tracked.Add(entity);
        }

        public void Remove(Entity entity)
        {
            Check(EntitySetOperations.Remove, "remove");
            Current.Remove(entity);
            if (entity.EntityState == EntityState.New)
            {
                Detach(entity);
            }
            else
            {
                entity.EntityState = EntityState.Deleted;
            }
        }

        internal void Detach(Entity entity)
        {
            Current.Remove(entity);
            Tracked.Remove(entity);
            object id = entity.GetIdentity();
            if (id != null && _identities.TryGetValue(id, out Entity known) && known == entity)
            {
                _identities.Remove(id);
            }
            entity.Set = null;
            entity.AcceptChanges(EntityState.Detached);
        }

        /// <summary>
        /// Stores an entity that came from the server: one already known by its identity is
        /// refreshed unless it has pending changes, a new one joins the set unmodified.
        /// </summary>
        internal Entity Attach(Entity loaded, IDictionary<string, object> values)
        {
            Entity known;
            if (_identities.TryGetValue(loaded.GetIdentity(), out known))
            {
                if (known.EntityState == EntityState.Unmodified)
                {
                    known.Merge(values);
                }
                return known;
            }
            loaded.Set = this;
            loaded.AcceptChanges(EntityState.Unmodified);
            _identities[loaded.GetIdentity()] = loaded;
            Current.Add(loaded);
            Tracked.Add(loaded);
            return loaded;
        }

        /// <summary>
        /// Applies the server's answer to a submitted entity, which becomes unmodified.
        /// </summary>
        internal void Accept(Entity entity, IDictionary<string, object> stored)
        {
            if (entity.EntityState == EntityState.Deleted)
            {
                Detach(entity);
                return;
            }
            entity.Merge(stored);
            entity.AcceptChanges(EntityState.Unmodified);
            _identities[entity.GetIdentity()] = entity;
        }

        internal void Reject()
        {
            foreach (Entity entity in Tracked.ToList())
            {
                if (entity.EntityState == EntityState.New)
                {
                    Detach(entity);
                    continue;
                }
                if (entity.EntityState == EntityState.Deleted)
                {
                    Current.Add(entity);
                }
                entity.RejectValues();
                entity.AcceptChanges(EntityState.Unmodified);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return Current.ToList().GetEnumerator();
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations)
            : base(container, typeof(TEntity), operations)
        {
        }

        public new IEnumerator<TEntity> GetEnumerator()
        {
            return Current.Cast<TEntity>().ToList().GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> _sets = new Dictionary<Type, EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations operations) where TEntity : Entity
        {
            _sets[typeof(TEntity)] = new EntitySet<TEntity>(this, operations);
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)GetEntitySet(typeof(TEntity));
        }

        internal EntitySet GetEntitySet(Type entityType)
        {
            EntitySet set;
            if (!_sets.TryGetValue(entityType, out set))
            {
                throw new InvalidOperationException("This container has no set of " + entityType.Name + ".");
            }
            return set;
        }

        internal IEnumerable<EntitySet> Sets
        {
            get { return _sets.Values; }
        }

        /// <summary>
        /// The entities that are new, modified or deleted.
        /// </summary>
        internal List<Entity> GetChanges()
        {
            // This stub returns one flat internal list, unlike RIA Services, whose public
            // GetChanges returns an EntityChangeSet that keeps added, modified and removed
            // entities apart.
            return _sets.Values.SelectMany(s => s.Tracked).Where(e => e.EntityState != EntityState.Unmodified).ToList();
        }
    }
}
