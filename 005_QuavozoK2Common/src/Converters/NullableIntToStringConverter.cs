/*
 * Shows a nullable int as text and turns edited text back into an int. A missing or unreadable
 * number is null on both sides, where IntToStringConverter uses zero instead.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class NullableIntToStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // A nullable int that has a value arrives boxed as a plain int and passes; null
                // and other types such as a boxed long give null and leave the target empty.
                if (value is int? && ((int?)value).HasValue) {
                    return ((int?)value).Value.ToString();                    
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
                // Parsing ignores the culture from the binding and uses the current thread
                // culture, so 1,000 becomes 1000 under a culture that groups digits with commas.
                culture = System.Globalization.CultureInfo.CurrentCulture;
                int result;
                if (int.TryParse(value.ToString(), System.Globalization.NumberStyles.Number, culture.NumberFormat, out result)) {
                    return result;
                }
                // Empty or unparsable text yields null rather than zero.
                return null;
            } catch (Exception ex) {
                Util.LogError(ex);
                return null;
            }
        }
    }
}
