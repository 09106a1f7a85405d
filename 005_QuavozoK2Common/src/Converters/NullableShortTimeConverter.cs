/*
 * Shows the time of day of a nullable DateTime as 24-hour HH:mm and turns typed time text back
 * into a DateTime on the current date. The reverse accepts four bare digits, a lone hour, or an
 * hour and minute split by any of several punctuation characters or a space. It then clamps the
 * result into a valid time.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Common.Converters {
    public class NullableShortTimeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // Null, or a value that is not a DateTime, shows as an empty string; only the time
                // is displayed, so the original date is not carried back.
                if (value is DateTime? && value != null) {
                    DateTime d = (DateTime)value;
                    return d.ToString("HH:mm");
                }
                return "";
            } catch (Exception ex) {
                Util.LogError(ex);
                return "";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                int h = 0;
                int m = 0;

                // A value that is not a string becomes null here, the Trim call throws, and the
                // catch returns null.
                string s = value as string;
                s = s.Trim();
                if (string.IsNullOrEmpty(s)) return null;

                // Four digits are split as hours and minutes, so 0930 gives 9:30.
                if (s.Length == 4 && Util.IsInt(s)) {
                    h = Util.IntegerOrZero(s.Substring(0, 2));
                    m = Util.IntegerOrZero(s.Substring(2, 2));
                } else {
                    // Any listed separator splits the text, so 9.30, 9-30 and 9 30 all give 9:30;
                    // parts after the second are ignored.
                    string[] HM = s.Split(new char[] { ':', '-', ' ', '/', '\\', ';', '.', ',', '&' });
                    if (HM.Length == 1) {
                        h = Util.IntegerOrZero(HM[0]);
                        m = 0;
                    } else if (HM.Length >= 2) {
                        h = Util.IntegerOrZero(HM[0]);
                        m = Util.IntegerOrZero(HM[1]);
                    }
                }
                // Clamping keeps the TimeSpan inside one day, so an hour of 25 and a minute of 75
                // become 23:59, and negative parts become 0.
                h = Math.Max(0, Math.Min(h, 23));
                m = Math.Max(0, Math.Min(m, 59));

                // DateTime.Now.Date supplies midnight of the current date, so the stored date is
                // always the day of editing.
                return (DateTime.Now.Date).Add(new TimeSpan(h, m, 0));
            } catch (Exception ex) {
                Util.LogError(ex);
                return null;
            }
        }
    }
}
