/*
 * Shows a nullable fraction as percentage text and reads edited text back as a fraction or null,
 * so 0.25 displays as about 25.00 % and typing 25 stores 0.25.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class NullableDecimalToPercentStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // A boxed null fails the type test, so null and any value that is not a decimal
                // display as an empty string.
                if (value is decimal? && value != null) {
                    decimal? d = (decimal?)value;
                    return d.Value.ToString("p");
                }
                return "";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // The divisor turns the whole-percent figure typed by the user back into a fraction.
            // The division is lifted, so if NumericOrNull returns null the result stays null.
            int kViewInPercent = 100;
            try {
                string s = value.ToString();
                s = s.Replace("%", "");
                s = s.Replace(" ", "");
                return (Util.NumericOrNull(s) / kViewInPercent);
            } catch (Exception ex) {
                // A null value throws on ToString and is returned as null after logging.
                Util.LogError(ex);
                return null;
            }
        }
    }
}
