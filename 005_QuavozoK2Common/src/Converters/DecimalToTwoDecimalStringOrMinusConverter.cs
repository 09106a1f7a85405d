/*
 * Formats a boxed decimal through a Util helper and shows a dash for anything else, and parses
 * edited text back into a decimal under the current culture. Unlike the no-decimals converter, a
 * failure in ConvertBack returns UnsetValue, while text that cannot be parsed still returns null.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DecimalToTwoDecimalStringOrMinusConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value is decimal) {
                    return Util.CheckForNullDecimalTwoDecimalsStr(value);                    
                }
                // Null values, values that are not decimals and any thrown error all display as a
                // single dash.
                return "-";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "-";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value == null) {
                    return null;
                }
                // The culture the binding passes in is overwritten, so the current thread culture
                // decides which separators apply.
                culture = System.Globalization.CultureInfo.CurrentCulture;
                decimal result;
                // Doubled commas or dots are collapsed to one, so a slip such as 3..25 is read as
                // 3.25 where the dot is the decimal separator.
                string decimalFound = value.ToString().Replace(",,", ",").Replace("..", ".");
                if (decimal.TryParse(decimalFound, System.Globalization.NumberStyles.Number, culture.NumberFormat, out result)) {
                    return result;
                }
                // Text that still fails to parse, including the dash shown by Convert, yields
                // null.
                return null;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
