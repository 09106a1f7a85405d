/*
 * Turns a Visibility into a grid row or column size. Visible content gets an Auto size that fits
 * it, while Hidden or Collapsed shrink the size to zero pixels. Conversion runs only one way.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class VisibilityToAutoHeightConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                Visibility? v = value as Visibility?;
                // A null value, or a value that is not a Visibility, counts as visible, so the
                // size stays Auto while the binding has no value yet.
                if (v == null || v == Visibility.Visible) {
                    return new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);
                }
                return new System.Windows.GridLength(0, System.Windows.GridUnitType.Pixel);
            } catch (Exception ex) {
                Util.LogError(ex);
                return new System.Windows.GridLength(0, System.Windows.GridUnitType.Pixel);
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // UnsetValue tells the binding that no value goes back to the source.
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
