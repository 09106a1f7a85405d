using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// DecimalToPercentConverter
    /// </summary>
    public class DecimalToPercentConverter : IValueConverter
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
                if (value is decimal)
                {
                    decimal d = (decimal)value;
                    // "p" multiplies by 100 and uses the current culture's percent pattern with
                    // two decimals. For example, 0.125m shows as 12.50 with a percent sign.
                    return d.ToString("p");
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
                // Null input throws here, and the catch returns UnsetValue.
                string val = value.ToString();
                val = val.Replace("%", "");
                // The sign and spaces are removed, so "12.5 %" and "12.5%" read the same.
                val = val.Replace(" ", "");
                // Dividing by 100 undoes the scaling done by "p", so a typed 12.5 maps back to
                // 0.125.
                return Util.NumericOrZero(val) / 100;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
