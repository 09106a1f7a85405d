using Quavozo.Utility;

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converter between DateTime and Sort Time represents by a string in xx:yy format
    /// </summary>
    public class ShortTimeConverter : IValueConverter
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
                if (value is DateTime)
                {
                    DateTime dt = (DateTime)value;
                    // 24-hour clock. The date part is not shown.
                    return dt.ToString("HH:mm");
                }

                return string.Empty;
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
                // Null or non-string input throws, and the catch returns UnsetValue.
                string v = value as string;
                v = v.Trim();
                // "930" is not four characters. It becomes hour 930 and is clamped to 23:00.
                if (v.Length == 4 && Util.IsInt(v)) // Support that "1730" should be interpreted as 17:30
                {
                    hour = Util.IntegerOrZero(v.Substring(0, 2));
                    minute = Util.IntegerOrZero(v.Substring(2, 2));
                }
                else
                {
                    // "9.5" gives 09:05. The part after a separator is minutes, not a fraction of
                    // an hour.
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

                // Clamps out-of-range parts: "24:60" becomes 23:59.
                hour = Math.Max(0, Math.Min(hour, 23));
                minute = Math.Max(0, Math.Min(minute, 59));

                DateTime t0 = DateTime.Now;
                t0 = t0.Date;
                // The date is always today. Any date the bound value held before is replaced.
                return t0.Add(new TimeSpan(hour, minute, 0));
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
