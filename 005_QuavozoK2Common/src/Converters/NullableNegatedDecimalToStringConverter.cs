/*
 * Displays a nullable decimal with its sign flipped and flips it again when edited text is parsed,
 * so a stored -12.5 shows as 12.50 and typing 12.5 stores -12.5.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class NullableNegatedDecimalToStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value is decimal? && ((decimal?)value).HasValue) {
                    decimal result = ((decimal?)value).Value * -1;
                    // The format keeps at least two and at most three decimals and rounds beyond
                    // that, so a stored -3.14159 shows as 3.142.
                    return result.ToString("#0.00#");
                }
                return null;
            } catch (Exception ex) {
                Util.LogError(ex);
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value == null) {
                    return null;
                }
                culture = System.Globalization.CultureInfo.CurrentCulture;
                decimal result;
                // Doubled separators are collapsed before parsing, and the current thread culture
                // is used in place of the one the binding passes in.
                if (decimal.TryParse(value.ToString().Replace(",,", ",").Replace("..", "."), System.Globalization.NumberStyles.Number, culture.NumberFormat, out result)) {
                    // Negating here undoes the flip in Convert, so an unedited value returns with
                    // its original sign.
                    return -result;
                }
                // Text that cannot be parsed yields null rather than zero.
                return null;
            } catch (Exception ex) {
                Util.LogError(ex);
                return null;
            }
        }
    }
}
