/*
 * Shows a count of minutes as text through Util.MinutesToString and reads edited text back into a
 * decimal minute total. The reverse path handles three shapes of text. The first is hours and
 * minutes separated by a colon. The second is a run of digits whose last two are minutes. The
 * third is a number of hours whose fractional part is turned into minutes.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class NullableMinutesToHourAndMinutesStringConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // Null, and any type other than decimal or int, displays as an empty string.
                if (value == null) return "";
                else if (value is decimal) return Util.MinutesToString((decimal)value);
                else if (value is int) return Util.MinutesToString((int)value);
                else return "";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                string s = value.ToString();
                // Blank text or a lone dash clears the value to null.
                if (string.IsNullOrWhiteSpace(s) || s == "-")
                {
                    return null;
                }
                string[] parts = null;
                int minute;
                int hour = 0;
                int out_minute = 0;

                parts = s.Split(':');
                // With a colon, the first part is hours and the second is minutes, so 1:30 gives
                // 60 + 30 = 90; anything after a second colon is ignored.
                if (parts.Length > 1)
                {
                    hour = Util.IntegerOrZero(parts[0]);
                    out_minute = Util.IntegerOrZero(parts[1]);
                }
                else
                {
                    // More than two characters that parse as an int are split before the last two
                    // digits, so 130 gives 1 hour and 30 minutes, 90 in all.
                    if (parts[0].Length > 2 && int.TryParse(parts[0], out minute))
                    {
                        hour = (int)Util.NumericOrZero(parts[0].Substring(0, parts[0].Length - 2));
                        out_minute = (int)Util.NumericOrZero(parts[0].Substring((parts[0].Length - 2)));
                    }
                    else
                    {
                        // Otherwise the text is read as hours with a fraction. For 1.5 the
                        // fraction 0.5 prints as three characters, so it is scaled by 10 to 5, and
                        // 5 * 60 / 10 gives 30 minutes, 90 in all.
                        decimal decimal_time = Util.NumericOrZero(parts[0]);
                        hour = (int)Math.Truncate(decimal_time);
                        decimal decimal_second_part = Math.Abs(decimal_time - Math.Truncate(decimal_time));
                        int second_part_decimal = System.Convert.ToInt32(System.Convert.ToDouble(decimal_second_part) * Math.Pow(10, (decimal_second_part.ToString().Length - 2))) ;
                        out_minute = second_part_decimal * 60 / (int)Math.Pow(10, (decimal_second_part.ToString().Length - 2));
                    }
                }

                // The total is boxed as a decimal, which matches the decimal branch that Convert
                // accepts.
                return (decimal)(hour * 60 + out_minute);
            } catch (Exception ex) {
                // Any failure, including a null value, is logged and returns UnsetValue, so the
                // source keeps its previous minutes.
                Util.LogError(ex);
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
