/*
 * Formats a bound DateTime as text for WPF, with the converter parameter as the format; a null
 * value yields empty text, a null parameter yields ToString, and converting back throws.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace LanreVio.DigitalSignage.Common
{
  public class DateConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      string result = string.Empty;
      if (value == null)
        result = string.Empty;
      else if (parameter == null)
        result = value.ToString();
      else
      {// datuma formatovani
        DateTime datetime = (DateTime)value;
        string formatstring = parameter.ToString();

        // A bare pattern like dd.MM.yyyy becomes {0:dd.MM.yyyy}, while an already braced composite
        // format is used as given.
        if (!formatstring.StartsWith("{"))
          formatstring = "{0:" + formatstring;
        if (!formatstring.EndsWith("}"))
          formatstring += "}";

        result = string.Format(formatstring, datetime);
      }
      return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new System.NotSupportedException();
    }
  }
}
