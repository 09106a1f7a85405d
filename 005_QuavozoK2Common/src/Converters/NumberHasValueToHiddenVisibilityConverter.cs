using Quavozo.Utility;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converter for numbers to Visible/Collapsed based on if they have a value > 0, used in xaml data triggers
    /// </summary>
    public class NumberHasValueToHiddenVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any failure while reading the value is logged below and ends in Collapsed, so a bad
            // binding hides the element instead of throwing.
            try
            {
                // A missing number hides the element.
                if (value == null)
                {
                    return Visibility.Collapsed;
                }
                else if (value is int)
                {
                    // Zero and negative values hide the element. Only values strictly above zero
                    // show it.
                    if ((int)value > 0)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else if (value is int?)
                {
                    // Comparing a null int? with 0 gives false, so "== true" sends a missing value
                    // to Collapsed.
                    if (((int?)value > 0) == true)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else if (value is decimal)
                {
                    if ((decimal)value > 0m)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else if (value is decimal?)
                {
                    // Same rule as for int?: a null decimal? hides the element.
                    if (((decimal?)value > 0m) == true)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else if (Util.IntegerOrZero(value.ToString()) > 0)
                {
                    // Any other type, strings included, shows only when Util.IntegerOrZero reads
                    // its text as above zero.
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }

            // Reached only after a logged exception.
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converts a value back
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used syolarly.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter works in one direction. UnsetValue tells the binding that no value
            // comes back.
            return DependencyProperty.UnsetValue;
        }
    }
}
