/*
 * Shows an int as text, with "0" standing in for null. Edited text is parsed back into an int
 * under the current culture, and 0 is returned whenever parsing fails.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class IntToStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // A nullable int that has a value is boxed as a plain int and passes this test; a
                // null value fails it and shows as "0".
                if (value is int? && ((int?)value).HasValue) {
                    return ((int?)value).Value.ToString();                    
                }
                return "0";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "0";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                if (value == null) {
                    return 0;
                }
                culture = System.Globalization.CultureInfo.CurrentCulture;
                int result;
                // The TryParse result is not checked, so text such as abc leaves result at 0.
                // NumberStyles.Number accepts group separators and a zero fraction, so 1,234 gives
                // 1234 under a comma-grouping culture and 1.0 gives 1.
                int.TryParse(value.ToString(), System.Globalization.NumberStyles.Number, culture.NumberFormat, out result);
                return result;
            } catch (Exception ex) {
                Util.LogError(ex);
                return 0;
            }
        }
    }
}
