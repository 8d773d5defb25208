// Stand-in for Silverlight's data binding: Binding, IValueConverter (System.Windows.Data) and the validation error that a TwoWay binding keeps (System.Windows.Controls).
using System.Globalization;

namespace System.Windows.Data
{
    public enum BindingMode
    {
        OneWay,
        TwoWay
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class Binding
    {
        public string Path { get; set; }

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

namespace System.Windows.Controls
{
    internal class ValidationError
    {
        internal readonly Exception Exception;
        internal readonly object Source;
        internal readonly object Value;

        internal ValidationError(Exception exception, object source, object value)
        {
            Exception = exception;
            Source = source;
            Value = value;
        }
    }
}
