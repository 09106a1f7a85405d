/*
 * Drives a boolean control from an enum. Convert reports whether the bound value contains the flag
 * given as the parameter, and ConvertBack writes the parameter only when the control becomes true.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class EnumToBooleanConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // HasFlag throws when the enum type of the parameter differs from that of the
                // value, and a null value throws on the call; both cases return UnsetValue. A
                // zero-valued parameter always yields true.
                return ((Enum)value).HasFlag((Enum)parameter);
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // A false value returns Binding.DoNothing, so turning the control off never
                // changes the source.
                return value.Equals(true) ? parameter : Binding.DoNothing;
            } catch (Exception ex) {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
