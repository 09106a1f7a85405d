/*
 * Formats a price for a multi-binding whose three values are the price, a currency id and a
 * country id. The currency entry that Cache.Currencies returns for the id pair does the
 * formatting. The converter parameter picks one of four formatting methods on that entry.
 * Conversion runs only one way.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class DecimalToPriceWithCurrencyConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // Any count other than three, or a null price, shows an empty string; a boxed
                // value of the wrong type also returns an empty string before any cast can throw.
                if (values.Length == 3 && values[0] != null) {
                    if (!(values[0] is decimal) || !(values[1] is int) || !(values[2] is int)) return "";

                    decimal price = (decimal)values[0];
                    int currency_id = (int)values[1];
                    int country_id = (int)values[2];

                    // Zero in either id yields an empty string before the cache is queried.
                    if (currency_id == 0 || country_id == 0) return "";
                    // A missing parameter selects the plain Price format, and any unrecognised
                    // string also reaches it through the default label.
                    if (parameter == null) parameter = "Price";

                    switch ((string)parameter) {
                        case "Tax": return Cache.Currencies.GetSingle(currency_id, country_id, true).GetPriceTaxString(price);
                        case "PriceNoSymbol": return Cache.Currencies.GetSingle(currency_id, country_id, true).GetPriceStringNoSymbol(price);
                        case "TaxNoSymbol": return Cache.Currencies.GetSingle(currency_id, country_id, true).GetPriceTaxStringNoSymbol(price);
                        case "Price":
                        default: return Cache.Currencies.GetSingle(currency_id, country_id, true).GetPriceString(price);
                    }
                } else {
                    return "";
                }
            } catch (Exception ex) {
                // A parameter that is not a string, or a failing lookup, ends here and returns
                // UnsetValue.
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            // No reverse conversion is offered; returning null tells the binding not to update the
            // three sources.
            return null;
        }
    }
}
