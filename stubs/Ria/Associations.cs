// Stand-in for the RIA client's association helpers EntityRef<T> and EntityCollection<T> (System.Windows.Ria).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Ria
{
    /// <summary>
    /// The entity of the container that passes the filter, unless one was set since the
    /// parent's data last changed.
    /// </summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;
        private readonly Func<TEntity, bool> _filter;
        private bool _isSet;
        private TEntity _entity;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> filter)
        {
            _parent = parent;
            _filter = filter;
            parent.RefResets.Add(() => _isSet = false);
        }

        public TEntity Entity
        {
            get
            {
                if (_isSet)
                {
                    return _entity;
                }
                return Associated.Candidates<TEntity>(_parent).FirstOrDefault(_filter);
            }
            set
            {
                _entity = value;
                _isSet = true;
            }
        }
    }

    /// <summary>
    /// The entities of the container that pass the filter, plus those added through it.
    /// </summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;
        private readonly Func<TEntity, bool> _filter;
        private readonly Action<TEntity> _attach;
        private readonly Action<TEntity> _detach;
        private readonly List<TEntity> _added = new List<TEntity>();

        /// <summary>
        /// The memberName argument is not kept, and this stub raises no change events, unlike RIA
        /// Services, whose EntityCollection implements INotifyCollectionChanged and raises
        /// EntityAdded and EntityRemoved.
        /// </summary>
        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> filter, Action<TEntity> attach, Action<TEntity> detach)
        {
            _parent = parent;
            _filter = filter;
            _attach = attach;
            _detach = detach;
        }

        public void Add(TEntity entity)
        {
            if (_added.Contains(entity))
            {
                return;
            }
            _added.Add(entity);
            _attach(entity);
            if (entity.Set == null && _parent.Set != null)
            {
                _parent.Set.Container.GetEntitySet(typeof(TEntity)).Add(entity);
            }
        }

        public void Remove(TEntity entity)
        {
            if (_added.Remove(entity) || this.Contains(entity))
            {
                _detach(entity);
            }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return _added.Where(_filter).Union(Associated.Candidates<TEntity>(_parent).Where(_filter)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal static class Associated
    {
        public static IEnumerable<TEntity> Candidates<TEntity>(Entity parent) where TEntity : Entity
        {
            if (parent.Set == null)
            {
                return Enumerable.Empty<TEntity>();
            }
            return parent.Set.Container.GetEntitySet(typeof(TEntity)).Current.Cast<TEntity>();
        }
    }
}
