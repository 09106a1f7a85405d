/*
 * Formats a boxed decimal for display through a Util helper, and parses edited text back into a
 * decimal under the current culture. Input that is not a decimal shows as an empty string. Any
 * exception is logged and turned into an empty string or null instead of reaching the binding.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DecimalToNoDecimalStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // Only a boxed decimal reaches the helper; null, or a value of another type such
                // as a boxed int, falls through to the empty string.
                if (value is decimal) {
                    return Util.CheckForNullDecimalNoDecimalsStr(value);                    
                }
                return "";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value == null) {
                    return null;
                }
                // The culture passed in by the binding is replaced, so parsing always follows the
                // current thread culture.
                culture = System.Globalization.CultureInfo.CurrentCulture;
                decimal result;
                // Doubled separators are collapsed first, so under a culture that uses a comma as
                // its decimal separator the text 12,,5 is read as 12,5 and parses to 12.5.
                string decimalFound = value.ToString().Replace(",,", ",").Replace("..", ".");
                if (decimal.TryParse(decimalFound, System.Globalization.NumberStyles.Number, culture.NumberFormat, out result)) {
                    return result;
                }
                // Text that still fails to parse yields null rather than zero.
                return null;
            } catch (Exception ex) {
                Util.LogError(ex);
                return null;
            }
        }
    }
}
