using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Quavozo.Utility;


namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converter for converting between date and time and the date 
    /// </summary>
    public class DateShortTimeConverter : IValueConverter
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
                    // Short date of the current culture, a space, then 24-hour time such as
                    // "17:30".
                    return ((DateTime)value).ToString("d") + " " + ((DateTime)value).ToString("HH:mm");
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
                // Only a time is read back. The result is always today at that time, whatever date
                // the text shows.
                string v = value as string;
                // Null or non-string input throws, and the catch returns UnsetValue.
                v = v.Trim();
                // Text in the form that Convert produces gives its time part.
                DateTime shown;
                string datePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                if (DateTime.TryParseExact(v, new[] { datePattern + " HH:mm", datePattern + " H:mm" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out shown))
                {
                    hour = shown.Hour;
                    minute = shown.Minute;
                }
                // Exactly four digits split 2+2, so "0930" gives 09:30.
                else if (v.Length == 4 && Util.IsInt(v)) // Support that "1730" should be interpreted as 17:30
                {
                    hour = Util.IntegerOrZero(v.Substring(0, 2));
                    minute = Util.IntegerOrZero(v.Substring(2, 2));
                }
                else
                {
                    // Each listed character separates hour from minute, so "9.5" is read as 09:05,
                    // not half past nine.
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

                // Clamping turns "930", a single part, into hour 23 and gives 23:00.
                hour = Math.Max(0, Math.Min(hour, 23));
                minute = Math.Max(0, Math.Min(minute, 59));

                DateTime t0 = DateTime.Now;
                // Truncates to midnight so the time is added to a clean date.
                t0 = t0.Date;
                return t0.Add(new TimeSpan(hour, minute, 0));
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                // UnsetValue leaves the source unchanged on failure.
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
