// Stand-in for the RIA controls DomainDataSource, Parameter, LoadedDataEventArgs and SubmittedChangesEventArgs with their shared base (System.Windows.Controls).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Ria;

namespace System.Windows.Controls
{
    public class DomainDataSource : Control
    {
        private EntitySet _set;
        private List<Entity> _loaded = new List<Entity>();
        private List<Entity> _known = new List<Entity>();
        private bool _autoLoaded;
        private object[] _lastValues;

        public DomainDataSource()
        {
            QueryParameters = new ObservableCollection<Parameter>();
            // Data is a lazy sequence, recomputed on each enumeration, that raises no change
            // notifications, unlike RIA Services, whose Data is a collection view that tells bound
            // controls when its contents change.
            Data = Live();
        }

        public event EventHandler<LoadedDataEventArgs> LoadedData;

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        public DomainContext DomainContext { get; set; }

        public string QueryName { get; set; }

        public bool AutoLoad { get; set; }

        public ObservableCollection<Parameter> QueryParameters { get; private set; }

        /// <summary>
        /// The entities of the last load and those added to the set since, less removed ones.
        /// </summary>
        public IEnumerable Data { get; private set; }

        private IEnumerable Live()
        {
            if (_set == null)
            {
                yield break;
            }
            foreach (Entity entity in _set.Current.ToList())
            {
                if (_loaded.Contains(entity) || !_known.Contains(entity))
                {
                    yield return entity;
                }
            }
        }

        /// <summary>
        /// Calls the context's query method named by QueryName with the parameters by name; a
        /// parameter without a usable value leaves the data as it is.
        /// </summary>
        public void Load()
        {
            MethodInfo method = DomainContext.GetType().GetMethod(QueryName);
            if (method == null)
            {
                throw new InvalidOperationException(DomainContext.GetType().Name + " has no query method " + QueryName + ".");
            }
            List<object> arguments = new List<object>();
            foreach (ParameterInfo info in method.GetParameters())
            {
                Parameter parameter = QueryParameters.FirstOrDefault(p => p.ParameterName == info.Name);
                object value = parameter == null ? null : parameter.Value;
                if (value == null && info.ParameterType.IsValueType)
                {
                    return;
                }
                arguments.Add(value);
            }
            EntityQuery query = (EntityQuery)method.Invoke(DomainContext, arguments.ToArray());
            EntitySet set = DomainContext.EntityContainer.GetEntitySet(query.EntityType);
            List<Entity> known = set.Current.ToList();
            LoadOperation operation = query.Load(DomainContext);
            operation.Completed += (s, e) =>
            {
                if (!operation.HasError)
                {
                    _set = set;
                    _known = known;
                    _loaded = operation.Loaded;
                }
                if (LoadedData != null)
                {
                    LoadedData(this, new LoadedDataEventArgs(operation));
                }
            };
        }

        public void SubmitChanges()
        {
            SubmitOperation operation = DomainContext.SubmitChanges();
            operation.Completed += (s, e) =>
            {
                if (SubmittedChanges != null)
                {
                    SubmittedChanges(this, new SubmittedChangesEventArgs(operation));
                }
            };
        }

        public void RejectChanges()
        {
            DomainContext.RejectChanges();
        }

        /// <summary>
        /// AutoLoad: loads when first shown and again when a parameter's (bound) value changes.
        /// </summary>
        protected override void OnUpdatePass()
        {
            if (!AutoLoad || DomainContext == null)
            {
                return;
            }
            object[] values = QueryParameters.Select(p => p.Value).ToArray();
            if (_autoLoaded && values.SequenceEqual(_lastValues))
            {
                return;
            }
            _autoLoaded = true;
            _lastValues = values;
            Load();
        }
    }

    public class Parameter : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(Parameter), null);

        public string ParameterName { get; set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }

    /// <summary>
    /// The finished operation's error, as LoadedData and SubmittedChanges report it.
    /// </summary>
    public abstract class OperationEventArgs : EventArgs
    {
        private readonly OperationBase _operation;

        internal OperationEventArgs(OperationBase operation)
        {
            _operation = operation;
        }

        public bool HasError
        {
            get { return _operation.HasError; }
        }

        public Exception Error
        {
            get { return _operation.Error; }
        }

        public void MarkErrorAsHandled()
        {
            _operation.MarkErrorAsHandled();
        }
    }

    /// <summary>
    /// In this stub the event only reports the error, unlike RIA Services, whose
    /// LoadedDataEventArgs also carries the loaded entities.
    /// </summary>
    public class LoadedDataEventArgs : OperationEventArgs
    {
        internal LoadedDataEventArgs(OperationBase operation)
            : base(operation)
        {
        }
    }

    /// <summary>
    /// In this stub the event only reports the error, unlike RIA Services, whose
    /// SubmittedChangesEventArgs also carries the submitted change set.
    /// </summary>
    public class SubmittedChangesEventArgs : OperationEventArgs
    {
        internal SubmittedChangesEventArgs(OperationBase operation)
            : base(operation)
        {
        }
    }
}
