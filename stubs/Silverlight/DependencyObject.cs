// Stand-in for Silverlight's dependency property system: DependencyProperty, PropertyMetadata, DependencyObject.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);

    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        /// <summary>
        /// Only the new value is carried here. Silverlight's DependencyPropertyChangedEventArgs
        /// also gives OldValue and Property.
        /// </summary>
        public object NewValue { get; private set; }
    }

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue)
            : this(defaultValue, null)
        {
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            Callback = propertyChangedCallback;
        }

        internal object DefaultValue;
        internal PropertyChangedCallback Callback;
    }

    public class DependencyProperty
    {
        internal Type PropertyType;
        internal PropertyMetadata Metadata;

        /// <summary>
        /// The name and ownerType are not kept in this stub, so each call returns a new, unrelated
        /// property. Silverlight records the property under its name for the owner type.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            DependencyProperty dp = new DependencyProperty();
            dp.PropertyType = propertyType;
            dp.Metadata = typeMetadata ?? new PropertyMetadata(null);
            return dp;
        }
    }

    /// <summary>
    /// Local values, and bindings read when the property is read (pull). A TwoWay set writes to the
    /// source; an exception from there is kept as the element's validation error.
    /// </summary>
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, Binding> _bindings = new Dictionary<DependencyProperty, Binding>();
        internal readonly Dictionary<DependencyProperty, ValidationError> Errors = new Dictionary<DependencyProperty, ValidationError>();

        public Dispatcher Dispatcher
        {
            get { return Deployment.Current.Dispatcher; }
        }

        internal virtual DependencyObject InheritanceParent
        {
            get { return null; }
        }

        public object GetValue(DependencyProperty dp)
        {
            Binding b;
            if (_bindings.TryGetValue(dp, out b))
            {
                object target;
                PropertyInfo last;
                object value = Evaluate(b, dp, out target, out last);
                ValidationError error;
                if (Errors.TryGetValue(dp, out error))
                {
                    if (error.Source == target)
                    {
                        return error.Value;
                    }
                    Errors.Remove(dp);
                }
                if (b.Converter != null)
                {
                    value = b.Converter.Convert(value, dp.PropertyType, b.ConverterParameter, CultureInfo.CurrentCulture);
                }
                return To(value, dp.PropertyType);
            }
            object v;
            if (_values.TryGetValue(dp, out v))
            {
                return v;
            }
            // DataContext is the only property taken from the parent here. Silverlight also passes
            // other inheritable properties, such as FontSize, down the tree.
            if (dp == FrameworkElement.DataContextProperty && InheritanceParent != null)
            {
                return InheritanceParent.GetValue(dp);
            }
            return dp.Metadata.DefaultValue;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            Binding b;
            if (_bindings.TryGetValue(dp, out b) && b.Mode == BindingMode.TwoWay)
            {
                WriteBack(b, dp, value);
            }
            else
            {
                _bindings.Remove(dp);
                _values[dp] = value;
            }
            if (!Equals(old, value) && dp.Metadata.Callback != null)
            {
                dp.Metadata.Callback(this, new DependencyPropertyChangedEventArgs(value));
            }
        }

        internal void SetBindingCore(DependencyProperty dp, Binding binding)
        {
            _values.Remove(dp);
            _bindings[dp] = binding;
        }

        private object Evaluate(Binding b, DependencyProperty dp, out object target, out PropertyInfo last)
        {
            object source;
            if (b.ElementName != null)
            {
                source = b.Scope == null ? null : b.Scope.Find(b.ElementName);
            }
            else
            {
                DependencyObject from = dp == FrameworkElement.DataContextProperty ? InheritanceParent : this;
                source = from == null ? null : from.GetValue(FrameworkElement.DataContextProperty);
            }
            target = source;
            last = null;
            string[] parts = string.IsNullOrEmpty(b.Path) ? new string[0] : b.Path.Split('.');
            for (int i = 0; i < parts.Length && source != null; i++)
            {
                target = source;
                last = source.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance);
                source = last == null ? null : last.GetValue(source, null);
            }
            return source;
        }

        private void WriteBack(Binding b, DependencyProperty dp, object value)
        {
            object target;
            PropertyInfo last;
            Evaluate(b, dp, out target, out last);
            if (last == null)
            {
                return;
            }
            try
            {
                // The value goes through To only and the binding's Converter is never asked.
                // Silverlight calls the converter's ConvertBack before writing a TwoWay value to
                // the source.
                last.SetValue(target, To(value, last.PropertyType), null);
                Errors.Remove(dp);
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                // Any exception from the source becomes an error here. Silverlight records one
                // only when the binding sets ValidatesOnExceptions, and otherwise leaves the
                // source unchanged with no error kept.
                Errors[dp] = new ValidationError(e, target, value);
            }
        }

        /// <summary>
        /// Converts a value (a XAML string or a bound value) to the type of the property it goes to.
        /// </summary>
        internal static object To(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            string s = value as string;
            if (t == typeof(string))
            {
                return value.ToString();
            }
            if (s != null && t.IsEnum)
            {
                return Enum.Parse(t, s, true);
            }
            if (s != null && t == typeof(Uri))
            {
                return new Uri(s, UriKind.RelativeOrAbsolute);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
            {
                return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            }
            throw new InvalidCastException("Cannot convert '" + value + "' to " + type.Name + ".");
        }
    }
}
