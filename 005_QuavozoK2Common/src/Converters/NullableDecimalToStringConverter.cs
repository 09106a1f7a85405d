using Quavozo.Utility;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Shows a decimal? as text and parses it back. Null stays null in both directions.
    /// </summary>
    public class NullableDecimalToStringConverter : IValueConverter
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
                if (value is decimal?)
                {
                    if (((decimal?)value).HasValue)
                    {
                        var val = ((decimal?)value).Value;
                        // At least two and at most six decimals, in the current culture. For
                        // example, 12.5 gives "12.50" and 1.2345678 gives "1.234568".
                        return val.ToString("#0.00####");
                    }
                  
                }

                return null;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return null;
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
                if (value == null) return null;
                culture = CultureInfo.CurrentCulture; // Don't know why but without this we'll crash on servers with EN-US as current locale

                decimal result;
                // "1..5" is collapsed to "1.5" before parsing. This runs before the culture's
                // separator is applied.
                string val = value.ToString().Replace(",,", ",").Replace("..", ".");

                // Text that does not parse clears the source by returning null.
                if (Decimal.TryParse(val, System.Globalization.NumberStyles.Number, culture.NumberFormat, out result))
                    return result;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Unlike DecimalToStringConverter, errors here also return null, which clears the
                // source.
                Util.LogError(ex);
                return null;
            }
        }
    }
}
