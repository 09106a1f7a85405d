using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// GeneralConverter
    /// </summary>
    public class GeneralConverter : IValueConverter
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
                // Null shows as empty text even when a format is given.
                if (value == null)
                {
                    return string.Empty;
                }
                else if (parameter != null)
                {
                    if (value is decimal)
                    {
                        decimal d = (decimal)value;
                        // The parameter is a .NET format string, such as "N2". An invalid format
                        // throws FormatException, and the catch returns empty text.
                        return d.ToString(parameter.ToString());
                    }
                    else if (value is int)
                    {
                        int d = (int)value;
                        return d.ToString(parameter.ToString());
                    }
                    else if (value is DateTime)
                    {
                        DateTime dt = (DateTime)value;
                        return dt.ToString(parameter.ToString());
                    }
                    else if (value is string)
                    {
                        // Strings pass through. The parameter is ignored for them.
                        return (string)value;
                    }
                    else
                    {
                        // Other types ignore the format parameter.
                        return value.ToString();
                    }
                }
                else
                {
                    return value.ToString();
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
            // One-way only. UnsetValue means that nothing is written back.
            return DependencyProperty.UnsetValue;
        }
    }
}
