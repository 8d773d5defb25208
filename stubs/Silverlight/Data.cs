// Stand-in for Silverlight's data binding: Binding, PropertyPath, IValueConverter (System.Windows.Data) and Validation (System.Windows.Controls).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace System.Windows.Data
{
    public enum BindingMode
    {
        OneWay,
        OneTime,
        TwoWay
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class Binding
    {
        public Binding()
        {
        }

        public Binding(string path)
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }

        public string ElementName { get; set; }

        public BindingMode Mode { get; set; }

        public IValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        /// <summary>
        /// The XAML name scope that the binding was written in; ElementName resolves there.
        /// </summary>
        internal NameScope Scope;
    }
}

namespace System.Windows
{
    public class PropertyPath
    {
        public PropertyPath(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }
}

namespace System.Windows.Controls
{
    public class ValidationError
    {
        internal readonly object Source;
        internal readonly object Value;

        internal ValidationError(Exception exception, object source, object value)
        {
            Exception = exception;
            Source = source;
            Value = value;
        }

        public Exception Exception { get; private set; }

        public object ErrorContent
        {
            get { return Exception.Message; }
        }
    }

    public static class Validation
    {
        public static IList<ValidationError> GetErrors(DependencyObject element)
        {
            return element.Errors.Values.ToList();
        }
    }
}
