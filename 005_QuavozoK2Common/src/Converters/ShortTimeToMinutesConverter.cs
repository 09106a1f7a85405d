using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// ShortTimeToMinutesConverter
    /// </summary>
    public class ShortTimeToMinutesConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Minutes are added to today's midnight and shown in 24-hour form. For example,
                // 1050 gives "17:30".
                DateTime t0 = DateTime.Today;
                // Values of 1440 or more run into the next day: 1500 shows "01:00". Anything but
                // int or decimal shows as empty text.
                if (value is int || value is decimal)
                {
                    DateTime tm = t0.AddMinutes(System.Convert.ToDouble(value));
                    return tm.ToString("HH:mm");
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Converts a value back
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used syolarly.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                int hour = 0, minute = 0;
                // Non-string input leaves v null. Trim then throws, and the catch returns
                // UnsetValue.
                string v = value as string;
                v = v.Trim();
                if (v.Length == 4 && Util.IsInt(v)) // Support that "1730" should be interpreted as 17:30
                {
                    hour = Util.IntegerOrZero(v.Substring(0, 2));
                    minute = Util.IntegerOrZero(v.Substring(2, 2));
                }
                else
                {
                    // Any of these characters separates hour from minute, so "17.30", "17,30" and
                    // "17 30" all give 17:30. Parts after the second are ignored.
                    string[] v2 = v.Split(new char[] { ':', '-', ' ', '/', '\\', ';', '.', ',', '&' });
                    if (v2.Length == 1)
                    {
                        hour = Util.IntegerOrZero(v2[0]);
                        minute = 0;
                    }
                    else if (v2.Length >= 2)
                    {
                        hour = Util.IntegerOrZero(v2[0]);
                        minute = Util.IntegerOrZero(v2[1]);
                    }
                }

                // Out-of-range parts are clamped, not rejected: "25:75" becomes 23:59.
                hour = Math.Max(0, Math.Min(hour, 23));
                minute = Math.Max(0, Math.Min(minute, 59));

                // Result is minutes after midnight. For example, 17:30 gives 1050.
                return hour * 60 + minute;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
