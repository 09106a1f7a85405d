using Quavozo.Utility;

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converted for converting between date and localized short date value
    /// </summary>
    public class DateConverter : IValueConverter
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
                    // "d" is the current thread culture's short date pattern, not the culture
                    // argument. The time part is dropped.
                    return dt.ToString("d");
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
                // Text is parsed with the current culture. Empty or unparseable text returns null
                // and clears the source.
                if (value is string )
                {
                    DateTime dt;
                    if (DateTime.TryParse(value.ToString(), out dt))
                        return dt;
                    return null;
                }

                if ((value != null) && (value.ToString() != string.Empty))
                {
                    // Other non-empty values, such as a DateTime, go through Convert.ToDateTime.
                    return System.Convert.ToDateTime(value);
                }
            }
            catch (FormatException)
            {
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }

            return null;
        }
    }
}
