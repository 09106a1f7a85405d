using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// DecimalToStringConverter
    /// </summary>
    public class DecimalToStringConverter : IValueConverter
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
                // Only a boxed decimal is formatted. A null decimal? or any other type shows as
                // empty text.
                if (value is decimal)
                {
                    
                    return Util.CheckForNullDecimalStr(value);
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
                // Null input clears the source. Empty or unparseable text also returns null, from
                // the TryParse branch.
                if (value == null) return null;
                culture = CultureInfo.CurrentCulture; // Don't know why but without this we'll crash on servers with EN-US as current locale

                decimal result;
                // A doubled separator from typing is collapsed, so "12,,5" parses like "12,5".
                string val = value.ToString().Replace(",,", ",").Replace("..", ".");

                // NumberStyles.Number accepts a leading sign, group separators and one decimal
                // separator. Parsing uses the current culture, whatever culture the binding passed
                // in.
                if (Decimal.TryParse(val, System.Globalization.NumberStyles.Number, culture.NumberFormat, out result))
                    return result;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Unexpected errors return UnsetValue. A parse failure returns null instead.
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
