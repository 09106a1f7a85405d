/*
 * Carries a RPC_ResourcePriceCopyMode value across a binding as an int, unboxing to int on the way
 * out and to the enum on the way back.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Quavozo.K2.Model.Tables;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class ResourcePriceCopyModeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                return (int)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // The enum unbox accepts a boxed int only when the underlying type of the enum is
                // int; otherwise the InvalidCastException is logged and UnsetValue keeps the
                // source value.
                return (RPC_ResourcePriceCopyMode)value;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
