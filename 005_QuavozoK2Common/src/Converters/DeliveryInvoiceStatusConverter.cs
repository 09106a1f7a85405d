/*
 * Unboxes the bound value to int for the target, and unboxes the value of the target to
 * DIS_DeliveryInvoiceStatus for the source, pairing an enum-typed source with an integer-typed
 * target.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DeliveryInvoiceStatusConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // An unboxing cast succeeds only for a boxed int or an enum whose underlying type
                // is int; null, strings or wider numbers throw and are logged, and UnsetValue is
                // returned.
                return (int)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                return (DIS_DeliveryInvoiceStatus)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
