using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converter that inverts the boolean value
    /// </summary>
    public class NegateBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Invert values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Null or non-bool input throws on unboxing. The catch returns UnsetValue, so the
                // binding keeps its fallback.
                return !((bool)value);
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }

        /// <summary>
        /// Invert values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Negating again on the way back lets a two-way binding round-trip.
                return !((bool)value);
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
