// Stand-in for the RIA client's DomainContext and EntityQuery (System.Windows.Ria).
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows.Ria.Services;

namespace System.Windows.Ria
{
    public abstract class EntityQuery
    {
        internal string QueryName;
        internal IDictionary<string, object> Parameters;
        internal Type EntityType;

        internal abstract LoadOperation Load(DomainContext context);
    }

    public sealed class EntityQuery<TEntity> : EntityQuery where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            QueryName = queryName;
            Parameters = parameters;
            EntityType = typeof(TEntity);
        }

        internal override LoadOperation Load(DomainContext context)
        {
            return context.Load(this);
        }
    }

    public abstract class DomainContext
    {
        private readonly DomainClient _domainClient;
        private EntityContainer _entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            _domainClient = domainClient;
        }

        public EntityContainer EntityContainer
        {
            get
            {
                if (_entityContainer == null)
                {
                    _entityContainer = CreateEntityContainer();
                }
                return _entityContainer;
            }
        }

        public bool HasChanges
        {
            get { return EntityContainer.GetChanges().Count > 0; }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Checks the values against the validation attributes of the method's parameters.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            MethodInfo method = GetType().GetMethods().First(m => m.Name == methodName);
            foreach (ParameterInfo p in method.GetParameters())
            {
                object value;
                if (parameters != null && parameters.TryGetValue(p.Name, out value))
                {
                    ValidationContext context = new ValidationContext(this, null, null) { MemberName = p.Name };
                    Validator.ValidateValue(value, context, p.GetCustomAttributes<ValidationAttribute>());
                }
            }
        }

        /// <summary>
        /// This stub ignores hasSideEffects and isComposable and does not store them on the query,
        /// unlike RIA Services, whose EntityQuery exposes them as HasSideEffects and IsComposable.
        /// </summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            return Load(query, null, null);
        }

        /// <summary>
        /// Runs the query on the server and merges the answer into the entity set by identity.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            // This stub ignores userState and never hands it back, unlike RIA Services, where the
            // operation returns it as UserState.
            LoadOperation<TEntity> operation = new LoadOperation<TEntity>();
            if (callback != null)
            {
                operation.Completed += (s, e) => callback(operation);
            }
            EntitySet set = EntityContainer.GetEntitySet<TEntity>();
            _domainClient.Send(query.QueryName, query.Parameters, operation, answer =>
            {
                foreach (JsonElement item in answer.EnumerateArray())
                {
                    TEntity entity = Activator.CreateInstance<TEntity>();
                    Dictionary<string, object> values = Wire.Read(item, typeof(TEntity));
                    entity.Merge(values);
                    operation.Loaded.Add(set.Attach(entity, values));
                }
            });
            return operation;
        }

        /// <summary>
        /// Sends every new, modified and deleted entity (by its index in the change set, with the
        /// operation, its type, its values and its values before the edit); the stored values that
        /// come back (new ids among them) are applied and the entities become unmodified.
        /// </summary>
        public SubmitOperation SubmitChanges()
        {
            // This stub sends the changed entities without validating them first, unlike RIA
            // Services, which validates them on submit and fails the operation when any of them is
            // invalid.
            SubmitOperation operation = new SubmitOperation();
            List<Entity> changes = EntityContainer.GetChanges();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("changeSet", changes.Select((e, i) => new Dictionary<string, object>
            {
                { "Id", i },
                { "Operation", e.EntityState == EntityState.New ? "Insert" : e.EntityState == EntityState.Deleted ? "Delete" : "Update" },
                { "Type", e.GetType().Name },
                { "Entity", e.Values() },
                { "OriginalEntity", e.Original ?? e.Values() }
            }).ToList());
            _domainClient.Send("SubmitChanges", parameters, operation, answer =>
            {
                foreach (JsonElement item in answer.EnumerateArray())
                {
                    Entity entity = changes[item.GetProperty("Id").GetInt32()];
                    entity.Set.Accept(entity, Wire.Read(item.GetProperty("Entity"), entity.GetType()));
                }
            });
            return operation;
        }

        public void RejectChanges()
        {
            foreach (EntitySet set in EntityContainer.Sets)
            {
                set.Reject();
            }
        }

        /// <summary>
        /// This stub ignores hasSideEffects and userState, unlike RIA Services, which keeps
        /// userState on the operation as UserState.
        /// </summary>
        protected InvokeOperation InvokeOperation(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Delegate callback, object userState)
        {
            InvokeOperation operation = (InvokeOperation)Activator.CreateInstance(typeof(InvokeOperation<>).MakeGenericType(returnType));
            if (callback != null)
            {
                operation.Completed += (s, e) => callback.DynamicInvoke(operation);
            }
            _domainClient.Send(operationName, parameters, operation, answer =>
            {
                operation.Value = answer.Deserialize(returnType);
            });
            return operation;
        }
    }

    internal static class Wire
    {
        public static Dictionary<string, object> Read(JsonElement item, Type entityType)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo p in Entity.DataMembers(entityType))
            {
                JsonElement value;
                if (item.TryGetProperty(p.Name, out value))
                {
                    values[p.Name] = value.Deserialize(p.PropertyType);
                }
            }
            return values;
        }
    }
}
