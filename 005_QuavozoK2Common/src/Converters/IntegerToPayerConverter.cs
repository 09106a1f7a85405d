using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Quavozo.K2.Common.Converters
{
    /// <summary>
    /// Converter for converting int values in K2 to Payer values used for example as Extended Bookings
    /// </summary>
    public class IntegerToPayerConverter : IValueConverter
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
            try
            {
                // Unboxing throws for null or for anything but a boxed int. The catch then returns
                // UnsetValue.
                return (int)value;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                // UnsetValue makes the binding use its fallback instead of pushing a wrong value.
                return DependencyProperty.UnsetValue;
            }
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
            // Starts as UnsetValue, so null input or a failed cast leaves the source unchanged.
            object tmp = DependencyProperty.UnsetValue;
            try
            {
                if (value != null)
                {
                   // A cast failure is logged below and tmp stays UnsetValue.
                   tmp = ( PAY_Payer)value;
                }   
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }

            return tmp;

        }
    }
}
