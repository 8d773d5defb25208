/*
 * Checks that the date and time converters format by the parameter, whether it is a bare format or
 * a composite one. With no parameter they fall back to the value's own text, and for null they
 * give an empty string.
 */
using System;
using System.Globalization;
using LanreVio.DigitalSignage.Common;
using Xunit;

namespace Tests
{
    // The slides' date and time converters.
    public class ConverterTests
    {
        [Fact]
        public void DateAndTimeFollowTheParameterElsePlainTextElseEmpty()
        {
            var culture = CultureInfo.InvariantCulture;
            var date = new DateConverter();
            var time = new TimeConverter();

            Assert.Equal("24.12.2026", date.Convert(new DateTime(2026, 12, 24, 9, 5, 0), typeof(string), "dd.MM.yyyy", culture));
            Assert.Equal("09:05", time.Convert(new TimeSpan(9, 5, 0), typeof(string), "{0:HH:mm}", culture));
            // With no parameter the TimeSpan's own ToString is used, here 09:05:00.
            Assert.Equal(new TimeSpan(9, 5, 0).ToString(), time.Convert(new TimeSpan(9, 5, 0), typeof(string), null, culture));
            Assert.Equal(string.Empty, date.Convert(null, typeof(string), "dd.MM.yyyy", culture));
            Assert.Equal(string.Empty, time.Convert(null, typeof(string), null, culture));
        }
    }
}
