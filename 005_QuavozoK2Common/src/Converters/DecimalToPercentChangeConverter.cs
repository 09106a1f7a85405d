/*
 * Shows a stored ratio as a percentage change and turns edited percentage text back into that
 * ratio, so 1.05 displays as about 5 % and typing 5 stores 1.05.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DecimalToPercentChangeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value is decimal) {
                    // Subtracting 1 makes 1 mean no change: 0.9 becomes -0.1, which the p format
                    // shows as minus ten percent.
                    decimal d = (decimal)value - 1;
                    return d.ToString("p");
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
                // The percent sign and spaces are stripped so that text shown by Convert can be
                // edited and fed back; the helper result is divided by 100 and 1 is added.
                s = s.Replace("%", "");
                s = s.Replace(" ", "");
                return (Util.NumericOrZero(s) / 100) + 1;
            } catch (Exception ex) {
                Util.LogError(ex);
                // A failure, including the ToString call on a null value, is logged and returns
                // UnsetValue, so the source keeps its value.
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
