using Quavozo.Utility;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// MinutesToHourAndMinutesStringConverter
    /// </summary>
    public class MinutesToHourAndMinutesStringConverter : IValueConverter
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
                // Decimals and ints use separate Util.MinutesToString overloads. Every other type
                // shows as empty text.
                if (value is decimal)
                {
                    return Util.MinutesToString((decimal)value);
                }
                if (value is int)
                {
                    return Util.MinutesToString((int)value);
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
                // Null input throws, and the catch returns 0 minutes.
                string val = value.ToString();
                // Blank text returns null and clears the source.
                if (string.IsNullOrWhiteSpace(val)) return null;
                string[] parts = null;
                int hour = 0, minutes = 0;
                parts = val.Split(':');
                // Form "h:mm". For example, "2:30" gives 150. Parts after the second are ignored.
                if (parts.Length > 1)
                {
                    hour = Util.IntegerOrZero(parts[0]);
                    minutes = Util.IntegerOrZero(parts[1]);
                }
                else
                {
                    int outInt;
                    // Digits only and longer than two characters: the last two digits are minutes
                    // and the rest are hours. "230" gives 150. Minutes are not clamped, so "290"
                    // gives 210.
                    if (parts[0].Length > 2 && Int32.TryParse(parts[0], out outInt))
                    {

                        hour = (int)Util.NumericOrZero(parts[0].Substring(0, parts[0].Length - 2));
                        minutes = (int)Util.NumericOrZero(parts[0].Substring(parts[0].Length - 2));
                    }
                    else
                    {
                        // Anything else is read as decimal hours. A value of 2.25 gives 2 h and 15
                        // min, so 135. A short number such as "45" counts as 45 hours.
                        decimal tot = Util.NumericOrZero(parts[0]);
                        hour = (int)Math.Truncate(tot);
                        decimal part1 = Math.Abs(tot - Math.Truncate(tot));
                        // The fraction's digits are scaled up to an integer. For 0.25 this is
                        // "0.25", four characters, times 10^2, which gives 25.
                        int part1Int = System.Convert.ToInt32(((double)part1 * Math.Pow(10, (part1.ToString().Length - 2))));
                        // Scales that integer back by the fraction's digit count and converts it to
                        // minutes: 25 * 60 / 100 = 15.
                        minutes = (part1Int * 60) / (int)Math.Pow(10, Math.Max(0, part1.ToString().Length - 2));
                    }

                }

                return hour * 60 + minutes;

            }catch (Exception ex)
            {
                // Errors give 0 minutes, not UnsetValue, so the source is overwritten with zero.
                Util.LogError(ex);
                return 0;
            }
        }
    }
}
