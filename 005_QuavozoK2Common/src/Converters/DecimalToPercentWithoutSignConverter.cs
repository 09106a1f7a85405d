/*
 * Shows a stored fraction as a bare percentage number, and divides edited text by 100 on the way
 * back, so 0.125 displays as 12.500 and 12.5 stores 0.125.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DecimalToPercentWithoutSignConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value is decimal) {
                    decimal d = (decimal)value * 100;
                    // With no format string the product keeps the scale of the decimal, and the
                    // current culture supplies the decimal separator.
                    return d.ToString();
                }
                return "";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                string s = value.ToString();
                return Util.NumericOrZero(s) / 100;
            } catch (Exception ex) {
                // UnsetValue leaves the source untouched when conversion throws, which includes a
                // null value.
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
