/*
 * Sizes a grid row or column from a Visibility. Visible gives one star, a share of the leftover
 * space, while Hidden and Collapsed both give zero pixels, so even Hidden content takes no room.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    
    public class VisibilityToStarHeightConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                Visibility? v = value as Visibility?;
                // A missing value, or one that is not a Visibility, is treated as visible and
                // keeps the one-star share.
                if (v == null || v == Visibility.Visible) {
                    return new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                }
                return new System.Windows.GridLength(0, System.Windows.GridUnitType.Pixel);
            } catch (Exception ex) {
                Util.LogError(ex);
                return new System.Windows.GridLength(0, System.Windows.GridUnitType.Pixel);
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Sizes are never written back; UnsetValue leaves the source alone.
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
