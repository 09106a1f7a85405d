/*
 * Unboxes the bound value to int for the target, and unboxes the value of the target to
 * PIY_PriceItemType for the source.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Quavozo.K2.Model.Tables;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class PriceItemTypeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // Only a boxed int or an enum whose underlying type is int unboxes here; null,
                // text or other numeric types throw, are logged and return UnsetValue, so the
                // binding leaves the target unchanged.
                return (int)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                return (PIY_PriceItemType)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
