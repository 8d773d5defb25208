/*
 * Formats a bound TimeSpan as text for WPF in the same way as the date converter, by adding it to
 * DateTime.MinValue so that date-time format patterns apply; converting back throws.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace LanreVio.DigitalSignage.Common
{
  public class TimeConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      string result = string.Empty;
      if (value == null)
        result = string.Empty;
      else if (parameter == null)
        result = value.ToString();
      else
      {// casu formatovani
        TimeSpan timespan = (TimeSpan)value;
        // Spans of a day or more spill into the date part, so an HH pattern shows 25 hours as 01,
        // and negative spans throw.
        DateTime datetime = new DateTime();
        datetime = datetime.Add(timespan);

        string formatstring = parameter.ToString();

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
