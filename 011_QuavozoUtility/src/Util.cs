/*
 * Static helpers for an application that uses WinForms, WPF and ADO.NET together. They cover
 * null-tolerant conversion of database values, number, date and string formatting, composite key
 * building and parsing, SQL LIKE pattern escaping, native paint suspension, and colour and brush
 * conversion. Errors go through LogError, which writes a text block to the Windows event log and
 * can also send a Raygun report; the report's SendingMessage handler drops repeats of the same
 * error within an hour. The static constructor starts a background thread running its own WPF
 * dispatcher, and InvokeIfNeeded waits for that thread to signal readiness before using it when
 * there is no WPF Application. The marshalling helpers time each cross-thread call and pass it to
 * a shared InvokeLogUtil through LogBeginInvoke.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.ServiceModel;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Mindscape.Raygun4Net;
using System.ComponentModel;
using System.ServiceProcess;
using System.Xml.Serialization;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Imaging;
using Quavozo.Utility.InvokeLogCommand;
using Application = System.Windows.Application;
using Color = System.Windows.Media.Color;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Quavozo.Utility
{
    /// <summary>
    /// Every member is static, so the class is used without instances, and its static constructor
    /// runs before the first use of any member.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Shared Raygun client used by every LogError overload that does not take a client; its
        /// two event handlers are attached in the static constructor.
        /// </summary>
        static RaygunClient _client = new RaygunClient("YOUR_RAYGUN_API_KEY");
        /// <summary>
        /// Public trace switch named Quavozo.Util with an empty description; its level can be set
        /// from the application's diagnostics configuration under that name.
        /// </summary>
        public static TraceSwitch TraceSwitch = new TraceSwitch("Quavozo.Util", "");

        /// <summary>
        /// When set, LogError adds it as a tag on each Raygun report.
        /// </summary>
        public static string CustomerName { get; set; }
        /// <summary>
        /// When set, LogError uses it as the full name of the Raygun user.
        /// </summary>
        public static string EmployeeName { get; set; }

        /// <summary>
        /// Sent as the version on every Raygun report, and turned into display text by VersionName.
        /// </summary>
        static string _version = "20181000.00";

        public static string Version
        {
            get { return _version; }
        }

        public static string VersionName
        {
            get
            {
                // Formats the fixed version through GetFriendlyVersionName, so the default value
                // shows as "2018.10.00".
                return GetFriendlyVersionName(_version);
            }
        }

        /// <summary>
        /// Parses the version with invariant culture, then splits the number into year, major,
        /// minor and a fractional patch by repeated division by 10000 and 100.
        /// </summary>
        public static string GetFriendlyVersionName(string version)
        {
            decimal versionNumber;

            // Text that does not parse, or a number not above 20161100, is returned exactly as
            // given.
            if (decimal.TryParse(version,
                System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out versionNumber) &&
                versionNumber > 20161100)
            {
                // Worked example for 20181002.05: year = floor(2018.100205) = 2018, major =
                // floor(1002.05 / 100) = 10, minor = floor(2.05) = 2, patch = 0.05.
                decimal year = Math.Floor(versionNumber / 10000);
                decimal major = Math.Floor((versionNumber - year * 10000) / 100);
                decimal minor = Math.Floor(versionNumber - (year * 10000) - major * 100);
                decimal patch = versionNumber - (year * 10000) - (major * 100) - minor;

                // With minor 2 the example gives "2018.10-2.05", since patch * 100 = 5 is padded
                // by "00". With minor 0, as in 20181000.00, the minor part is left out and the
                // result is "2018.10.00".
                if (minor > 0)
                {
                    return string.Format("{0}.{1}-{2}.{3:00}",
                        year, major, minor, patch * 100);
                }
                else
                {
                    return string.Format("{0}.{1}.{2:00}",
                        year, major, patch * 100);
                }
            }
            else
            {
                return version;
            }


        }

        /// <summary>
        /// Counts LogError calls for the life of the process and never resets, so once it passes
        /// 100 every later error skips Raygun.
        /// </summary>
        static int errorCount = 0;

        /// <summary>
        /// Disable report generation if the same error was seen within 60 minutes
        /// </summary>
        static ConcurrentDictionary<string, DateTime> errorList;


        /// <summary>
        /// Static field initializers run before this body, including _dispatcherReady declared
        /// further down. The event therefore exists before the dispatcher thread can signal it.
        /// </summary>
        static Util()
        {
            InitDispatcher();

            // Created before the handlers are attached, because SendingMessage reads this
            // dictionary on every report.
            errorList = new ConcurrentDictionary<string, DateTime>();

            // The grouping handler overrides Raygun's own grouping for every report sent through
            // this client.
            _client.CustomGroupingKey += _client_CustomGroupingKey;
            _client.SendingMessage += _client_SendingMessage;
        }

        /// <summary>
        /// The thread is a background thread, so its endless dispatcher loop does not keep the
        /// process alive at exit.
        /// </summary>
        private static void InitDispatcher()
        {
            System.Threading.Thread uiThread = new System.Threading.Thread(DispatcherThread);

            uiThread.IsBackground = true;
            uiThread.Start();
        }

        /// <summary>
        /// Runs on the thread from InitDispatcher. It captures that thread's dispatcher, publishes
        /// it and then enters the message loop, which only returns when the dispatcher shuts down.
        /// </summary>
        private static void DispatcherThread()
        {
            _dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            // Signalled only after the assignment, so any thread released by the WaitOne in
            // InvokeIfNeeded sees a non-null _dispatcher.
            _dispatcherReady.Set();
            System.Windows.Threading.Dispatcher.Run();
        }

        /// <summary>
        /// Raygun calls this before each send, and setting Cancel drops the report.
        /// </summary>
        static void _client_SendingMessage(object sender, RaygunSendingMessageEventArgs e)
        {
            if (e.Message.Details.User.Identifier.ToUpper().Contains("QUAVOZO"))
            {
                e.Cancel = true;
                return;
            }

            // The repeat key joins the exception's class name with the class and method of the
            // first stack frame, for example
            // "System.InvalidOperationException:SomeClass.SomeMethod".
            string error = e.Message.Details.Error.ClassName + ":" + e.Message.Details.Error.StackTrace[0].ClassName + "." + e.Message.Details.Error.StackTrace[0].MethodName;

            if (errorList.ContainsKey(error))
            {
                DateTime previousError = new DateTime();
                errorList.TryGetValue(error, out previousError);

                // The stored time moves only when a report is let through. A steady stream of the
                // same error therefore yields one report per hour, and every report in between is
                // cancelled.
                if (e.Message.OccurredOn >= previousError.AddHours(1))
                {
                    errorList[error] = e.Message.OccurredOn;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // The first sighting of a key stores the current local time and the report is
                // sent.
                errorList.TryAdd(error, DateTime.Now);
            }
        }

        /// <summary>
        /// Casts the exception to SqlException and groups by "SqlException" followed by its
        /// message, so a message "Timeout expired." gives the key "SqlExceptionTimeout expired.".
        /// </summary>
        static void _client_CustomGroupingKey(object sender, RaygunCustomGroupingKeyEventArgs e)
        {
            e.CustomGroupingKey = "SqlException" + ((SqlException)e.Exception).Message;
        }

        static void Client_CustomGroupingKey(object sender, RaygunCustomGroupingKeyEventArgs e)
        {
            e.CustomGroupingKey = e.Exception.Message;
        }

        /// <summary>
        /// Raises PropertyChanged on the WPF UI thread. With no Application, or when already on its
        /// thread, the handler runs inline; otherwise the caller blocks on Dispatcher.Invoke at
        /// DataBind priority. Both paths time the handler through LogBeginInvoke, and failures are
        /// logged rather than thrown to the caller.
        /// </summary>
        public static void HandleOnPropertyChanged(object sender, PropertyChangedEventHandler handler, string propertyName)
        {
            try
            {
                // A null handler means nobody subscribed, so nothing is raised and nothing is
                // logged.
                if (handler != null)
                {
                    if (Application.Current == null ||
                        Application.Current.Dispatcher.CheckAccess())
                    {
                        int startTicks = Environment.TickCount;

                        handler(sender, new PropertyChangedEventArgs(propertyName));

                        Util.LogBeginInvoke(startTicks, "HandleOnPropertyChanged " + propertyName + " (no invoke)");
                    }
                    else
                    {
                        // Invoke is synchronous, so the property change has been handled on the UI
                        // thread before this method returns.
                        Application.Current.Dispatcher.Invoke(new Action(delegate()
                        {
                            try
                            {
                                int startTicks = Environment.TickCount;

                                handler(sender, new PropertyChangedEventArgs(propertyName));

                                Util.LogBeginInvoke(startTicks, "HandleOnPropertyChanged " + propertyName);
                            }
                            catch (System.Threading.ThreadAbortException)
                            {
                            }
                            catch (System.Exception e)
                            {
                                // A handler failure on the UI thread is logged with the sender's
                                // ToString text and the property name, joined by ':', as context.
                                string message = "";

                                if (sender != null)
                                {
                                    message = sender.ToString();
                                }

                                message = message + ":" + propertyName;

                                Util.LogError(e, message);
                            }
                        }),
                        DispatcherPriority.DataBind ,null);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
            }
        }

        /// <summary>
        /// Convert.ToBoolean accepts bools, numbers (non-zero is true) and the strings "True" or
        /// "False" in any case. Any other string throws FormatException.
        /// </summary>
        public static bool CheckForNullBool(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Same conversion as CheckForNullBool, but null and DBNull stay null instead of becoming
        /// false.
        /// </summary>
        public static bool? CheckForNullableBool(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Null and DBNull give DateTime.MinValue, which GetShortDateString, GetShortTimeString and
        /// GetDateTimeString all render as "".
        /// </summary>
        public static DateTime CheckForNullDate(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return default(DateTime);
            }
            return Convert.ToDateTime(value);
        }

        public static DateTime? CheckForNullableDate(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// Opens a read-write FileStream that other handles may only read; by default the file is
        /// deleted when the stream is closed.
        /// </summary>
        public static Stream GetDiskStream(string tempFileName = "", bool autoDeleteOnClose = true)
        {
            // Path.GetTempFileName creates a new empty file, which FileMode.Open then needs. A
            // file name supplied by the caller must likewise already exist, or the open throws
            // FileNotFoundException.
            if (String.IsNullOrEmpty(tempFileName))
            {
                tempFileName = Path.GetTempFileName();
            }

            return new FileStream(
                tempFileName, FileMode.Open,
                FileAccess.ReadWrite, FileShare.Read, 4096,
                autoDeleteOnClose ? FileOptions.DeleteOnClose : FileOptions.None);
        }
        

        /// <summary>
        /// Only a boxed TimeSpan gets through the unboxing cast; other types, such as a string,
        /// throw InvalidCastException.
        /// </summary>
        public static TimeSpan? CheckForNullableTime(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return (TimeSpan?)value;
        }

        public static decimal CheckForNullDecimal(object value)
        {
            return CheckForNullDecimal(value, 0);
        }

        /// <summary>
        /// Strings are parsed with the current culture here. CheckForNullableDecimal uses invariant
        /// culture instead, so the two can read the same text differently.
        /// </summary>
        public static decimal CheckForNullDecimal(object value, decimal alternateResult)
        {
            if (value == null || value == DBNull.Value)
            {
                return alternateResult;
            }
            return Convert.ToDecimal(value);
        }

        public static decimal? CheckForNullableDecimal(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            // Invariant culture means string input must use '.' as its decimal point whatever the
            // user's culture is.
            return Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Null, DBNull and "" give "". Whole numbers and fractions of at least one hundredth use
        /// "#0.00#", so 5 gives "5.00", 5.125 gives "5.125" and 5.1234 gives "5.123". A fraction
        /// below one hundredth, such as 5.005, falls through to the plain ToString and keeps all
        /// its digits.
        /// </summary>
        public static string CheckForNullDecimalStr(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }

            if (value is string && (string)value == string.Empty)
            {
                return string.Empty;
            }

            decimal d = Convert.ToDecimal(value);
            decimal df = Math.Floor(d);
            if (d - df == 0 || d - df >= 0.01M)
            {
                return d.ToString("#0.00#");
            }
            return d.ToString();

        }

        public static string CheckForNullDecimalTwoDecimalsStr(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            // Shows at least two and at most six decimals with the current culture's separator, so
            // 1.5 gives "1.50" and 1.1234567 gives "1.123457".
            return Convert.ToDecimal(value).ToString("#0.00####");

        }

        public static string CheckForNullDecimalSpaceString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            // Whole number with the culture's group separators and no decimals, for example
            // 1234567 gives "1,234,567" under en-US.
            return Convert.ToDecimal(value).ToString("N0");   
        }

        public static string CheckForNullDecimalNoDecimalsStr(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            // No decimals and no group separators; the fraction is rounded off, so 12.7 gives
            // "13".
            return Convert.ToDecimal(value).ToString("#0");
        }
        
        /// <summary>
        /// Zero is shown as "" just like null, so 0.00 gives "", while 3 gives "3.00" through
        /// "#0.00#".
        /// </summary>
        public static string CheckForNullDecimalTwoDecimalsStrZeroIsEmpty(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            decimal d = Convert.ToDecimal(value);
            if (d == 0)
            {
                return "";
            }
            return d.ToString("#0.00#");
        }

        /// <summary>
        /// Convert.ToInt32 rounds fractional numbers to the nearest integer with ties to even, so
        /// 2.5 gives 2 and 3.5 gives 4. Values outside the int range throw OverflowException.
        /// </summary>
        public static int CheckForNullInteger(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Same conversion as the one-argument overload, but missing values give the caller's
        /// fallback instead of 0.
        /// </summary>
        public static int CheckForNullInteger(object value, int alternativeResult)
        {
            if (value == null || value == DBNull.Value)
            {
                return alternativeResult;
            }
            return Convert.ToInt32(value);
        }

        public static int? CheckForNullableInteger(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToInt32(value);
        }

        public static bool? CheckForNullableBoolean(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToBoolean(value);
        }
                
        /// <summary>
        /// Returns the value's own ToString text without any numeric conversion, so any object type
        /// is accepted.
        /// </summary>
        public static string CheckForNullIntegerStr(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            return value.ToString();
        }

        public static string CheckForNullString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return Convert.ToString(value);
        }

        /// <summary>
        /// Unlike CheckForNullString, null and DBNull stay null, so callers can tell a missing
        /// value from an empty string.
        /// </summary>
        public static string CheckForNullableString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToString(value);
        }

        /// <summary>
        /// Only an actual byte array passes the cast; any other type throws InvalidCastException.
        /// </summary>
        public static byte[] CheckForNullableByteArray(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return (byte[])value;
        }

        public static decimal FactorToPercentAbsolute(decimal factor)
        {
            // Absolute conversion: a factor of 0.25 gives 25 percent.
            return factor * 100;
        }

        public static decimal FactorToPercentRelative(decimal factor)
        {
            // Relative conversion: a factor of 1.25 gives 25 percent and 0.9 gives -10.
            return (factor - 1) * 100;
        }

        public static decimal PercentToFactorAbsolute(decimal percent)
        {
            // Absolute conversion: 25 percent gives a factor of 0.25.
            return percent / 100;
        }
        public static decimal PercentToFactorRelative(decimal percent)
        {
            // Inverse of FactorToPercentRelative: 25 percent gives a factor of 1.25.
            return (percent / 100) + 1;
        }

        /// <summary>
        /// Turns a user search term into a SQL LIKE pattern. The user's * and ? become % and _,
        /// while LIKE's own [, ], % and _ are wrapped in brackets so they match literally; for
        /// example "a_b*" gives "a[_]b%". Null is treated as empty.
        /// </summary>
        public static string GetSearchLikeString(string str)
        {
            if (str == null)
            {
                str = "";
            }
            StringBuilder sb = new StringBuilder();
            int i = 0;

            for (i = 0; i <= str.Length - 1; i++)
            {
                switch (str.Substring(i, 1))
                {
                    case "[":
                        sb.Append("[[]");
                        break;
                    case "]":
                        sb.Append("[]]");
                        break;
                    case "%":
                        sb.Append("[%]");
                        break;
                    case "_":
                        sb.Append("[_]");
                        break;
                    case "*":
                        sb.Append("%");
                        break;
                    case "?":
                        sb.Append("_");
                        break;
                    default:
                        sb.Append(str.Substring(i, 1));
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses GetSearchLikeString by looking at neighbouring characters. A % or _ between [
        /// and ] is the literal character, otherwise it becomes * or ?. A [ whose second next
        /// character is ], and a ] whose second previous character is [, are the escape brackets
        /// and are dropped. Traced: "a[_]b%" gives "a_b*", "[[]" gives "[" and "[]]" gives "]".
        /// </summary>
        public static string RestoreSearchLikeString(string str)
        {
            if (str == null)
            {
                str = "";
            }
            StringBuilder sb = new StringBuilder();
            int i = 0;

            for (i = 0; i <= str.Length - 1; i++)
            {
                switch (str.Substring(i, 1))
                {
                    case "%":
                        if (i > 0 && i < str.Length - 1 && str.Substring(i - 1, 1) == "[" && str.Substring(i + 1, 1) == "]")
                        {
                            sb.Append("%");
                        }
                        else
                        {
                            sb.Append("*");
                        }
                        break;
                    case "_":
                        if (i > 0 && i < str.Length - 1 && str.Substring(i - 1, 1) == "[" && str.Substring(i + 1, 1) == "]")
                        {
                            sb.Append("_");
                        }
                        else
                        {
                            sb.Append("?");
                        }
                        break;
                    case "[":
                        if (str.Length > i + 2 && str.Substring(i + 2, 1) == "]")
                        {
                            sb.Append("");
                        }
                        else
                        {
                            sb.Append("[");
                        }
                        break;
                    case "]":
                        if (i >= 2 && str.Substring(i - 2, 1) == "[")
                        {
                            sb.Append("");
                        }
                        else
                        {
                            sb.Append("]");
                        }
                        break;
                    default:
                        sb.Append(str.Substring(i, 1));
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts only literal characters, so "ab*c?" gives 3; null counts as 0.
        /// </summary>
        public static int GetSearchLikeStringLength(string str)
        {
            if (str == null)
            {
                str = "";
            }
            str = str.Replace("*", "");
            str = str.Replace("?", "");
            return str.Length;
        }

        /// <summary>
        /// True when the term holds * or ?, the wildcards GetSearchLikeString turns into LIKE
        /// wildcards; null gives false.
        /// </summary>
        public static bool SearchStringContainsWildchars(string str)
        {
            if (str == null)
            {
                str = "";
            }
            if (str.IndexOf("*") != -1)
            {
                return true;
            }
            if (str.IndexOf("?") != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes %, _, / and \ completely, so "50%_a/b" gives "50ab"; null gives "".
        /// </summary>
        public static string GetCleanString(string str)
        {
            if (str == null)
            {
                str = "";
            }
            str = str.Replace("%", "");
            str = str.Replace("_", "");
            str = str.Replace("/", "");
            str = str.Replace("\\", "");
            return str;
        }

        /// <summary>
        /// The guard calls DataSetEmpty(ds), which looks only at table 0. An empty first table
        /// therefore gives an empty list for any requested table. The list holds the table's own
        /// DataRow objects.
        /// </summary>
        public static List<DataRow> DataRowsFromDataSet(DataSet ds, int table = 0)
        {
            List<DataRow> drs = new List<DataRow>();
            if (!DataSetEmpty(ds) && ds.Tables[table].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[table].Rows)
                {
                    drs.Add(dr);
                }
            }
            return drs;
        }

        /// <summary>
        /// Only the first table is checked; rows in later tables do not make the set non-empty.
        /// </summary>
        public static bool DataSetEmpty(DataSet ds)
        {
            if (ds == null)
            {
                return true;
            }
            if (ds.Tables.Count == 0)
            {
                return true;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An index outside the range of tables counts as not empty and returns false, while a null
        /// or table-less set counts as empty.
        /// </summary>
        public static bool DataSetEmpty(DataSet ds, int index)
        {
            if (ds == null)
            {
                return true;
            }
            if (ds.Tables.Count == 0)
            {
                return true;
            }
            if (index >= 0 & index < ds.Tables.Count)
            {
                if (ds.Tables[index].Rows.Count == 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Unlike DataSetEmpty, tables that have no rows still count as present.
        /// </summary>
        public static bool DataSetNothing(DataSet ds)
        {
            if (ds == null)
            {
                return true;
            }
            if (ds.Tables.Count == 0)
            {
                return true;
            }
            return false;
        }

        //########################################################################
        //% EDI Helper Functions   
        //########################################################################
        public static string GetEdiOrderNumberFromId(string sender, string receiver, string orderId, string orderSubId)
        {
            // Joins the four parts with ':' as "sender:receiver:orderId:orderSubId"; the 7 is only
            // the builder's starting capacity. A part that itself contains ':' will not split back
            // the same way in GetIdFromEdiOrderNumber.
            StringBuilder orderNumber = new StringBuilder(sender.ToString(), 7);
            orderNumber.Append(":");
            orderNumber.Append(receiver.ToString());
            orderNumber.Append(":");
            orderNumber.Append(orderId.ToString());
            orderNumber.Append(":");
            orderNumber.Append(orderSubId.ToString());
            return orderNumber.ToString();
        }

        public static bool GetIdFromEdiOrderNumber(string orderNumber, ref string sender, ref string receiver, ref string orderId, ref string orderSubId)
        {
            // With fewer than four parts, the ref arguments are left untouched and the method
            // returns false. Any parts after the fourth are ignored.
            string[] ids = orderNumber.Split(':');

            if (ids.Length < 4)
            {
                return false;
            }

            sender = ids[0];
            receiver = ids[1];
            orderId = ids[2];
            orderSubId = ids[3];

            return true;
        }

        //########################################################################
        //% 1 Key Helper Functions   
        //########################################################################
        public static string GetKeyFromId(int id)
        {
            // A single-id key is just the number's text, which GetIdFromKey(string) converts back.
            // Convert.ToInt32 turns a null key into 0 and throws FormatException for non-numeric
            // text.
            return Convert.ToString(id);
        }

        public static int GetIdFromKey(string key)
        {
            return Convert.ToInt32(key);
        }

        public static List<int> GetIdListFromKey(string key)
        {
            List<int> ids = new List<int>();
            // Parses the key the same way as GetIdFromKey(string) and wraps the id in a
            // one-element list.
            ids.Add(Convert.ToInt32(key));
            return ids;
        }

        public static List<int> GetIdListFromId(int id)
        {
            List<int> ids = new List<int>();
            ids.Add(id);
            return ids;
        }

        //########################################################################
        //% 2 Key Helper Functions   
        //########################################################################

        public static string GetKeyFromId(int id1, int id2)
        {
            // Multi-id keys join the ids with '-', so (12, 7) gives "12-7"; the overloads for up
            // to six ids all use this layout. A negative id adds a further '-', as in (-1, 2)
            // giving "-1-2", which the parsers below cannot split back.
            return id1.ToString() + "-" + id2.ToString();
        }

        //########################################################################
        //% 3 Key Helper Functions   
        //########################################################################
        public static string GetKeyFromId(int id1, int id2, int id3)
        {
            return id1.ToString() + "-" + id2.ToString() + "-" + id3.ToString();
        }
        //########################################################################
        //% 4 Key Helper Functions   
        //########################################################################
        public static string GetKeyFromId(int id1, int id2, int id3, int id4)
        {
            // The builder capacities 7, 9 and 11 in these overloads are only starting sizes and do
            // not limit the key length.
            StringBuilder key = new StringBuilder(id1.ToString(), 7);
            key.Append("-");
            key.Append(id2.ToString());
            key.Append("-");
            key.Append(id3.ToString());
            key.Append("-");
            key.Append(id4.ToString());
            return key.ToString();
        }
        //########################################################################
        //% 5 Key Helper Functions   
        //########################################################################
        public static string GetKeyFromId(int id1, int id2, int id3, int id4, int id5)
        {
            StringBuilder key = new StringBuilder(id1.ToString(), 9);
            key.Append("-");
            key.Append(id2.ToString());
            key.Append("-");
            key.Append(id3.ToString());
            key.Append("-");
            key.Append(id4.ToString());
            key.Append("-");
            key.Append(id5.ToString());
            return key.ToString();
        }
        //########################################################################
        //% 6 Key Helper Functions   
        //########################################################################
        public static string GetKeyFromId(int id1, int id2, int id3, int id4, int id5, int id6)
        {
            StringBuilder key = new StringBuilder(id1.ToString(), 11);
            key.Append("-");
            key.Append(id2.ToString());
            key.Append("-");
            key.Append(id3.ToString());
            key.Append("-");
            key.Append(id4.ToString());
            key.Append("-");
            key.Append(id5.ToString());
            key.Append("-");
            key.Append(id6.ToString());
            return key.ToString();
        }
        //########################################################################
        //% N Key Helper Functions   
        //########################################################################
        public static bool GetIdFromKey(string key, ref int id1, ref int id2)
        {
            int k = 0;

            try
            {
                // An empty or null key returns false without logging anything.
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }

                // Splits at the first '-', so "12-7" gives 12 and 7. A key without '-' makes
                // Substring throw, and "-1-2" leaves an empty first part that fails to convert. In
                // either case the error is logged and false returned, and when only the second
                // part is bad id1 has already been overwritten.
                k = key.IndexOf("-");
                id1 = Convert.ToInt32(key.Substring(0, k));
                id2 = Convert.ToInt32(key.Substring(k + 1, key.Length - k - 1));
            }
            catch (System.Exception ex)
            {
                LogError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits on every '-' and needs exactly three parts, so a negative id or a missing part
        /// gives false with all ids set to zero. A null key or a non-numeric part is logged before
        /// returning false.
        /// </summary>
        public static bool GetIdFromKey(string key, out int id1, out int id2, out int id3)
        {
            try
            {
                var parts = key.Split("-".ToCharArray());

                if (parts.Length != 3)
                {
                    id1 = 0;
                    id2 = 0;
                    id3 = 0;
                    return false;
                }

                id1 = Convert.ToInt32(parts[0]);
                id2 = Convert.ToInt32(parts[1]);
                id3 = Convert.ToInt32(parts[2]);
            }
            catch (System.Exception ex)
            {
                LogError(ex);
                id1 = 0;
                id2 = 0;
                id3 = 0;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rules as the three-part parser, but with exactly four parts.
        /// </summary>
        public static bool GetIdFromKey(string key, out int id1, out int id2, out int id3, out int id4)
        {
            try
            {
                var parts = key.Split("-".ToCharArray());

                if (parts.Length != 4)
                {
                    id1 = 0;
                    id2 = 0;
                    id3 = 0;
                    id4 = 0;
                    return false;
                }

                id1 = Convert.ToInt32(parts[0]);
                id2 = Convert.ToInt32(parts[1]);
                id3 = Convert.ToInt32(parts[2]);
                id4 = Convert.ToInt32(parts[3]);
            }
            catch (System.Exception ex)
            {
                LogError(ex);
                id1 = 0;
                id2 = 0;
                id3 = 0;
                id4 = 0;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts whitespace, a sign, '.' as the decimal point and ',' as the group separator
        /// under en-US rules, so "1,234.5" passes; exponents and currency symbols are rejected. A
        /// new CultureInfo is built on each call.
        /// </summary>
        public static bool IsNumericEnUS(string s)
        {
            double a;
            // Catch any non-numbers
            System.Globalization.CultureInfo cultInfo = new System.Globalization.CultureInfo("en-US");

            if (double.TryParse(s, System.Globalization.NumberStyles.Number, cultInfo.NumberFormat, out a) == false)
            {
                return false;
            }
            return !double.IsNaN(a);
        }

        /// <summary>
        /// Current culture with integer style allows only whitespace and a sign, so "1,000" and
        /// "2.5" fail, as do values outside the int range.
        /// </summary>
        public static bool IsInt(string s)
        {
            int result = 0;
            // Catch any non-numbers
            return int.TryParse(s, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.CurrentInfo, out result);
        }

        /// <summary>
        /// Strings must hold whole numbers, because Convert.ToInt32(string) parses them. Numeric
        /// types pass when in range, fractional ones included because Convert rounds them, so 2.7
        /// is true. Any conversion failure gives false.
        /// </summary>
        public static bool IsInt(object o)
        {
            int result = 0;
            try
            {
                if (o == DBNull.Value)
                {
                    return false;
                }

                if (o == null)
                {
                    return false;
                }

                if (o.ToString() == string.Empty)
                {
                    return false;
                }


                result = Convert.ToInt32(o);
                return true;

            }
            catch
            {
                return false;
            }
        }

        public static string CleanCalculatorEqualSign(string s)
        {
            // Strips a single leading '=', so "==5" gives "=5"; other strings come back unchanged.
            if (s.StartsWith("="))
            {
                return s.Substring(1);
            }
            else
            {
                return s;
            }
        }

        public static bool IsEmailAddress(string s)
        {
            if (Regex.Match(s, @".*\@.*\..*").Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same test as IsNumericEnUS but with the current culture's separators.
        /// </summary>
        public static bool IsNumeric(string s)
        {
            double a;
            // Catch any non-numbers
            if (double.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.CurrentInfo, out a) == false)
            {
                return false;
            }
            return !double.IsNaN(a);
        }

        /// <summary>
        /// Values of a type in _numericTypes, and enums built on such a type, pass without parsing.
        /// Other types, including byte and sbyte, are judged by their ToString text under the
        /// current culture, while DBNull and byte arrays are rejected outright.
        /// </summary>
        public static bool IsNumeric(object o)
        {
            if (o == null)
            {
                return false;
            }

            if (_numericTypes.Contains(o.GetType()))
            {
                return true;
            }
            if (o is Enum && _numericTypes.Contains(Enum.GetUnderlyingType(o.GetType())))
            {
                return true;
            }

            if (o == null)
            {
                return false;
            }
            if (o == DBNull.Value)
            {
                return false;
            }
            if (o is byte[])
            {
                return false;
            }
            return IsNumeric(o.ToString());
        }

        /// <summary>
        /// Uses the current culture's date parsing; null gives false.
        /// </summary>
        public static bool IsDate(string s)
        {
            if (s == null)
            {
                return false;
            }

            DateTime result;
            return DateTime.TryParse(s, out result);
        }

        /// <summary>
        /// Strings go through IsDate(string). Anything else counts only if Convert.ToDateTime
        /// accepts it, such as a boxed DateTime, while a number throws InvalidCastException and
        /// gives false.
        /// </summary>
        public static bool IsDate(object obj)
        {
            DateTime dt = new DateTime();

            if (typeof(string) == obj.GetType())
            {
                return IsDate(Convert.ToString(obj));
            }
            else
            {

                try
                {
                    dt = Convert.ToDateTime(obj);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static bool CheckEmailFormat(string str)
        {
            if (str == "")
            {
                return true;
            }
            return StringType.StrLike(str, "?*[@]?*[.]?*", Microsoft.VisualBasic.CompareMethod.Binary);
        }

        /// <summary>
        /// An empty string passes; otherwise exactly five digits are required, because '#' in a
        /// Like pattern matches a single digit.
        /// </summary>
        public static bool CheckZipCodeFormat(string str)
        {
            if (str == "")
            {
                return true;
            }
            return StringType.StrLike(str, "#####", Microsoft.VisualBasic.CompareMethod.Binary);
        }

        /// <summary>
        /// Uses the current culture's short time pattern; a missing value gives "".
        /// </summary>
        public static string GetTimeString(DateTime? d)
        {
            if (d.HasValue == true)
            {
                return d.Value.ToShortTimeString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The platform newline, "\r\n" on Windows, is used as a regular expression, so text broken
        /// only by "\n" comes back whole. Regex.Split always returns at least one element, so the
        /// result is the text before the first newline.
        /// </summary>
        public static string GetFirstLineFromMultiLineString(string str)
        {
            string[] strs = null;
            strs = Regex.Split(str, System.Environment.NewLine);
            if (strs.Length > 0)
            {
                return strs[0];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The pattern is a regular expression, not a literal: "." splits at every character, and a
        /// literal '|' has to be escaped.
        /// </summary>
        public static string[] Split(string str, string pattern)
        {
            return Regex.Split(str, pattern);
        }

        /// <summary>
        /// Cuts fixed-width pieces with a possibly shorter last one, so ("abcdefg", 3) gives "abc",
        /// "def", "g"; an empty string gives an empty array.
        /// </summary>
        public static string[] Split(string str, int length)
        {
            int i = 0;
            string s = null;
            System.Collections.ArrayList result = new System.Collections.ArrayList();

            for (i = 0; i <= str.Length - 1; i += length)
            {
                if (i + length < str.Length)
                {
                    s = str.Substring(i, length);
                }
                else
                {
                    s = str.Substring(i);
                }
                result.Add(s);
            }
            return (string[])result.ToArray(typeof(string));
        }

        public static string StringWithMaxLength(string str, int MaxLen)
        {
            // Truncates to at most MaxLen characters, and a shorter string is returned whole.
            return str.Substring(0, Math.Min(str.Length, MaxLen));
        }

        /// <summary>
        /// A lazy iterator: nothing runs, not even a null check on text, until enumeration starts.
        /// </summary>
        public static IEnumerable<string> SplitStringIntoChunks(string text, int chunkSize)
        {

            var parts = new List<String>();

            int offset = 0;
            while (offset < text.Length)
            {
                // Each chunk is cut to chunkSize first and trimmed afterwards, so chunks can be
                // shorter or empty: ("ab cd", 3) gives "ab" then "cd".
                int size = Math.Min(chunkSize, text.Length - offset);
                yield return text.Substring(offset, size).Trim();
                offset += size;
            }
        }

        /// <summary>
        /// Formats as "Last, First". If both are missing the result is "", but if only one is
        /// present the ", " stays, so a first name alone gives ", First".
        /// </summary>
        public static string MergeNames(object Firstname, object Lastname)
        {
            if ((Firstname == null || Firstname == DBNull.Value) && (Lastname == null || Lastname == DBNull.Value))
            {
                return "";
            }
            return CheckForNullString(Lastname) + ", " + CheckForNullString(Firstname);
        }

        public static bool ContainsMathSymbols(string value)
        {
            // The symbol must come after the first character, so a leading sign does not count:
            // "-5" gives false and "5-3" gives true.
            if (value.IndexOfAny(new char[] { '+', '-', '*', '/' }) > 0)
            {
                return true;
            }
            return false;

        }


        /// <summary>
        /// Goes back to the Monday of the date's week and keeps the time of day, so a Wednesday
        /// goes back 2 days and a Sunday back 6.
        /// </summary>
        public static DateTime FirstDayOfWeek(DateTime aDate)
        {
            int dow = 0;

            dow = Convert.ToInt32(aDate.DayOfWeek) - 1; //% sunday is 0
            if (dow < 0)
            {
                dow += 7; //% wrap around to 6
            }

            return aDate.AddDays((double)(-dow));
        }

        public static DateTime FirstDayOfMonth(DateTime aDate)
        {
            // The time of day is dropped and the result's Kind is Unspecified.
            return new DateTime(aDate.Year, aDate.Month, 1);
        }

        public static DateTime FirstDayOfYear(DateTime aDate)
        {
            return new DateTime(aDate.Year, 1, 1);
        }

        /// <summary>
        /// DateTime.MinValue means no date and gives ""; any other value uses a fixed 24-hour
        /// year-month-day pattern rather than the culture's own date pattern.
        /// </summary>
        public static string GetDateTimeString(DateTime d)
        {
            if (d == default(DateTime))
            {
                return "";
            }
            return d.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// Only a boxed DateTime gets through the cast, and DateTime.MinValue also gives "" through
        /// GetShortDateString.
        /// </summary>
        public static string GetNullDateString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            DateTime d = (DateTime)value;
            return GetShortDateString(d);
        }

        /// <summary>
        /// Same rules as GetNullDateString, but renders the culture's short time.
        /// </summary>
        public static string GetNullTimeString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            DateTime d = (DateTime)value;
            return GetShortTimeString(d);
        }
        public static string GetShortDateString(DateTime d)
        {
            if (d == default(DateTime))
            {
                return "";
            }
            return d.ToShortDateString();
        }

        public static string GetShortTimeString(DateTime d)
        {
            if (d == default(DateTime))
            {
                return "";
            }
            return d.ToShortTimeString();
        }

        public static void LogError(Exception e)
        {
            // The short LogError overloads only fill in defaults: no message, Raygun reporting
            // allowed, and a background send.
            LogError(e, string.Empty, false, false);
        }

        public static void LogError(Exception e, string message)
        {
            LogError(e, message, false, false);
        }

        public static void LogError(Exception e, bool noMail)
        {
            LogError(e, string.Empty, noMail, false);
        }

        public static void LogError(Exception e, string message, bool noMail)
        {
            LogError(e, message, noMail, false);
        }

        /// <summary>
        /// Where there is no event log (not Windows) the entry goes to Trace as an error. The event
        /// source is the entry assembly's name, or a fixed name when there is none, for
        /// example under a host without a managed entry point. Any failure, such as a missing
        /// source registration, is ignored.
        /// </summary>
        private static void WriteToEventLog(StringBuilder sb)
        {
            try
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    Trace.TraceError(sb.ToString());
                    return;
                }

                EventLog eventLog = new EventLog();
                var entryAssembly = Assembly.GetEntryAssembly();

                if (entryAssembly != null)
                {
                    eventLog.Source = entryAssembly.GetName().Name;
                }
                else
                {
                    eventLog.Source = "Quavozo";
                }

                eventLog.WriteEntry(sb.ToString(), EventLogEntryType.Error);
            }
            catch
            {
            }
        }

        public static void LogError(Exception e, string message, bool noMail, bool sendImmediately)
        {
            // Routes through the shared client whose handlers filter QUAVOZO users and hourly
            // repeats.
            LogError(_client, e, message, noMail, sendImmediately);
        }

        /// <summary>
        /// Builds one text block holding the time, domain/user, machine, an optional message, an
        /// optional description and the exception chain. It may send that block to Raygun and then
        /// writes it to the event log. Every failure is swallowed, and because the event log write
        /// comes last in the same try, a failing Raygun send also skips it.
        /// </summary>
        [CLSCompliant(false)]
        public static void LogError(RaygunClient client, Exception e, string message, bool noMail, bool sendImmediately)
        {
            StringBuilder sb = new StringBuilder();

            // From the 101st call on noMail is forced on, so only the event log still receives
            // errors.
            errorCount = errorCount + 1;
            if (errorCount > 100)
            {
                noMail = true;
            }

            try
            {
                sb.Append(DateTime.Now.ToString());
                sb.Append(" '");
                sb.Append(Environment.UserDomainName);
                sb.Append(@"/");
                sb.Append(System.Environment.UserName);
                sb.Append("' on '");
                sb.Append(Environment.MachineName);
                sb.AppendLine("'");
                if (!string.IsNullOrEmpty(message))
                {
                    sb.AppendLine("------------------ MESSAGE ------------------");
                    sb.AppendLine(message);
                    sb.AppendLine();
                }

                // An exception that implements IExceptionDescription with a non-empty Description
                // gets an extra section here and an extra tag in the Raygun report.
                if (e is IExceptionDescription && !String.IsNullOrEmpty(((IExceptionDescription)e).Description))
                {
                    sb.AppendLine("------------------ DESCRIPTION ------------------");
                    sb.AppendLine(((IExceptionDescription)e).Description);
                    sb.AppendLine();
                }

                sb.AppendLine(AppendException(e));

                if (!noMail)
                {
                    // Tags are added in this order: "UNHANDLED" for immediate sends, the customer
                    // name, the message, the description, and last the whole text block.
                    List<string> tags = new List<string>();

                    if (sendImmediately)
                    {
                        tags.Add("UNHANDLED");
                    }

                    if (!string.IsNullOrEmpty(CustomerName))
                    {
                        tags.Add(CustomerName);
                    }

                    if (!string.IsNullOrEmpty(message))
                    {
                        tags.Add(message);
                    }

                    if (e is IExceptionDescription && !String.IsNullOrEmpty(((IExceptionDescription)e).Description))
                    {
                        tags.Add(((IExceptionDescription)e).Description);
                    }
                    tags.Add(sb.ToString());

                    Mindscape.Raygun4Net.Messages.RaygunIdentifierMessage user = new Mindscape.Raygun4Net.Messages.RaygunIdentifierMessage(Environment.UserDomainName + @"\" + System.Environment.UserName);
                    if (!string.IsNullOrEmpty(EmployeeName))
                    {
                        user.FullName = EmployeeName;
                    }

                    var raygunMessageBuilder = RaygunMessageBuilder.New;

                    // The machine is reported as domain\machine and the version as _version.
                    raygunMessageBuilder = raygunMessageBuilder.SetMachineName(Environment.UserDomainName + @"\" + Environment.MachineName)
                        .SetUser(user)
                        .SetTimeStamp(DateTime.Now)
                        .SetVersion(_version)
                        .SetExceptionDetails(e)
                        .SetEnvironmentDetails()
                        .SetClientDetails()
                        .SetTags(tags.ToArray());

                    var raygunMessage = raygunMessageBuilder.Build();

                    // An immediate send blocks until Send returns, while the default hands the
                    // message to SendInBackground.
                    if (sendImmediately)
                    {
                        client.Send(raygunMessage);
                    }
                    else
                    {
                        client.SendInBackground(raygunMessage);
                    }
                }

                // Written whether or not Raygun was used, so noMail suppresses only the Raygun
                // report.
                WriteToEventLog(sb);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the same header as LogError, then the warning text and the exception chain. It
        /// writes them to the Windows event log as a Warning under the calling assembly's name; on
        /// other platforms the text is built and dropped. All failures are swallowed.
        /// </summary>
        public static void LogWarning(string warningMessage, Exception e)
        {
            EventLog eventLog = new EventLog();
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append(DateTime.Now.ToString());
                sb.Append(" '");
                sb.Append(Environment.UserDomainName);
                sb.Append(@"/");
                sb.Append(Environment.UserName);
                sb.Append("' on '");
                sb.Append(Environment.MachineName);
                sb.AppendLine("'");

                sb.AppendLine(warningMessage);

                if (e != null)
                {
                    sb.AppendLine(e.ToString());
                    if (e.StackTrace != null)
                    {
                        sb.AppendLine(e.StackTrace.ToString());
                    }
                    // Walks the inner exceptions, labelling each with "INNEREXCEPTION:". The
                    // comparison with e itself stops an exception that is its own inner exception
                    // from looping forever.
                    while (e.InnerException != null && e != e.InnerException)
                    {
                        e = e.InnerException;
                        sb.AppendLine("INNEREXCEPTION: ");
                        sb.AppendLine(e.ToString());
                        if (e.StackTrace != null)
                        {
                            sb.AppendLine(e.StackTrace.ToString());
                        }
                    }
                }

                // On a non-Windows platform nothing is written, unlike LogError, which falls back
                // to Trace.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    eventLog.Source = Assembly.GetCallingAssembly().GetName().Name;
                    eventLog.WriteEntry(sb.ToString(), EventLogEntryType.Warning);
                }

            }
            catch (Exception)
            {
            }
        }


        public static void LogInformation(string informationMessage)
        {
            // Defaults noMail to true before delegating to the two-argument overload.
            LogInformation(informationMessage, true);
        }
        /// <summary>
        /// Writes only to the Windows event log, as an Information entry under the calling
        /// assembly's name; all failures are swallowed.
        /// </summary>
        public static void LogInformation(string informationMessage, bool noMail)
        {
            EventLog eventLog = new EventLog();
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append(DateTime.Now.ToString());
                sb.Append(" '");
                sb.Append(Environment.UserDomainName);
                sb.Append(@"/");
                sb.Append(Environment.UserName);
                sb.Append("' on '");
                sb.Append(Environment.MachineName);
                sb.AppendLine("'");

                sb.AppendLine(informationMessage);

                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    eventLog.Source = Assembly.GetCallingAssembly().GetName().Name;
                    eventLog.WriteEntry(sb.ToString(), EventLogEntryType.Information);
                }

            }
            catch (Exception)
            {
            }
        }

        public static void SendMail(string Subject, string SendTo, string Message)
        {
        }

        public static void SendMail(string subject, string sendTo, string message, string fileName)
        {
        }

        public static void DecimalFractionIncrement(ref decimal d)
        {
            // Moves d by one unit in the last decimal place of its current scale, so 12.34 becomes
            // 12.35. For a negative value the step carries the sign, so -12.34 becomes -12.35.
            d = IncrementLastDigit(d);
        }

        public static void DecimalFractionDecrement(ref decimal d)
        {
            // Moves d back by one unit at its scale, so 12.34 becomes 12.33 and -12.34 becomes
            // -12.33.
            d = DecrementLastDigit(d);
        }

        /// <summary>
        /// decimal.GetBits returns three words of the 96-bit mantissa and a flags word holding the
        /// scale and sign. A mantissa of 1 with the same flags is one unit at that scale: 12.34
        /// (scale 2) gives 0.01, 5 gives 1, 0.000 gives 0.001 and -12.34 gives -0.01.
        /// </summary>
        private static decimal GetScaledOne(decimal value)
        {
            int[] Bits = decimal.GetBits(value);
            Bits[0] = 1;
            Bits[1] = 0;
            Bits[2] = 0;
            //% Clear the upper word, but leave the scale (bits 16-23) and
            //% the sign (bit 31) intact.
            Bits[3] &= unchecked((int)0x80FF0000);
            return new decimal(Bits);
        }

        private static decimal IncrementLastDigit(decimal value)
        {
            return value + GetScaledOne(value);
        }

        private static decimal DecrementLastDigit(decimal value)
        {
            return value - GetScaledOne(value);
        }

        public static decimal RoundToUnit(decimal value, decimal unit)
        {
            // Rounds to the nearest multiple of unit, with halves going away from zero. (7.3, 0.5)
            // gives 14.6, then 15, then 7.5; (2.25, 0.5) gives 4.5, then 5, then 2.5. A unit of
            // zero throws DivideByZeroException.
            return Math.Round(value / unit, MidpointRounding.AwayFromZero) * unit;
        }

        public static decimal? RoundToUnit(decimal? value, decimal unit)
        {
            // A null value passes through as null; only real values are rounded.
            if (value.HasValue)
            {
                return RoundToUnit(value.Value, unit);
            }
            else
            {
                return null;
            }
        }

        public static SizeF SizeToSizeF(Size s)
        {
            return new SizeF(Convert.ToSingle(s.Width), Convert.ToSingle(s.Height));
        }

        public static PointF PointToPointF(Point s)
        {
            return new PointF(Convert.ToSingle(s.X), Convert.ToSingle(s.Y));
        }
        public static decimal NumericOrZero(string str)
        {
            // Both steps use the current culture. A number that IsNumeric accepts as a double but
            // that is too large for decimal makes Convert.ToDecimal throw OverflowException.
            if (!IsNumeric(str))
            {
                return 0;
            }
            return Convert.ToDecimal(str);
        }


        public static decimal NumericOrZeroEnUS(string str)
        {
            // The test and the conversion both use en-US rules, so "1,234.5" gives 1234.5 whatever
            // the user's culture is.
            if (!IsNumericEnUS(str))
            {
                return 0;
            }

            System.Globalization.CultureInfo cultInfo = new System.Globalization.CultureInfo("en-US");

            return Convert.ToDecimal(str, cultInfo);
        }

        public static decimal? NumericOrDefault(string str, decimal? defaultValue)
        {
            // Blank or whitespace text gives null, not defaultValue; only non-numeric text gets
            // the default, and a null string throws at Trim.
            if (str.Trim() == string.Empty)
            {
                return null;
            }
            if (!IsNumeric(str))
            {
                return defaultValue;
            }
            return Convert.ToDecimal(str);
        }

        public static decimal? NumericOrDefault(object o, decimal? defaultValue)
        {
            // The test follows IsNumeric(object), so numeric types pass directly and other values
            // are judged by their text.
            if (!IsNumeric(o))
            {
                return defaultValue;
            }
            return Convert.ToDecimal(o);
        }

        public static decimal NumericOrDefault(object o, decimal defaultValue)
        {
            if (!IsNumeric(o))
            {
                return defaultValue;
            }
            return Convert.ToDecimal(o);
        }

        public static decimal? NumericOrNull(string str)
        {
            // Null, empty and non-numeric text all give null, never zero.
            if (str == null || str.Length == 0)
            {
                return null;
            }
            if (!IsNumeric(str))
            {
                return null;
            }
            return Convert.ToDecimal(str);
        }

        public static int? IntegerOrNull(string str)
        {
            if (str == null || str.Length == 0)
            {
                return null;
            }
            // The text must pass both IsNumeric and int.TryParse with the current culture. "1,000"
            // and "2.5" pass the first test but fail the second, so they give null.
            if (!IsNumeric(str))
            {
                return null;
            }
            int res = 0;
            if (int.TryParse(str, out res))
            {
                return res;
            }
            return null;
        }

        /// <summary>
        /// Only a boxed int is returned; a long, a short, a decimal or a numeric string gives null.
        /// </summary>
        public static int? IntegerOrNull(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (!(obj is int))
            {
                return null;
            }

            return (int)obj;
        }

        public static int? NumericOrDefault(string str, int? defaultValue)
        {
            // Blank text gives null. Text that is not a whole number, by the IsInt(string) rules,
            // gives the default.
            if (str.Trim() == string.Empty)
            {
                return null;
            }
            if (!IsInt(str))
            {
                return defaultValue;
            }
            return Convert.ToInt32(str);
        }

        public static int NumericOrDefault(string str, int defaultValue)
        {
            // Decimals and group separators fail IsInt(string), so "2.5" and "1,000" both give the
            // default.
            if (!IsInt(str))
            {
                return defaultValue;
            }
            return Convert.ToInt32(str);
        }

        public static int? NumericOrDefault(object o, int? defaultValue)
        {
            // Follows IsInt(object), so a fractional number such as 2.7 is rounded to 3 rather
            // than replaced by the default.
            if (!IsInt(o))
            {
                return defaultValue;
            }
            return Convert.ToInt32(o);
        }

        public static int NumericOrDefault(object o, int defaultValue)
        {
            if (!IsInt(o))
            {
                return defaultValue;
            }
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// Formats as hours:minutes with the minutes padded to two digits and the sign in front:
        /// 125 gives "2:05", -125 gives "-2:05" and -30 gives "-0:30". Both % and / truncate toward
        /// zero, so the parts share the sign that Abs removes.
        /// </summary>
        public static string MinutesToString(int minutes)
        {
            int min = Math.Abs(minutes % 60);
            int hours = Math.Abs(minutes / 60);

            if (minutes < 0)
            {
                return string.Format("-{0}:{1:00}", hours, min);
            }
            else
            {
                return string.Format("{0}:{1:00}", hours, min);
            }
        }

        public static string MinutesToString(decimal minutes)
        {
            // The cast truncates toward zero, so 90.9 minutes gives "1:30".
            return MinutesToString((int)minutes);
        }

        public static string MinutesToString(decimal? minutes)
        {
            // A missing value shows as "-".
            if (minutes == null)
            {
                return "-";
            }

            return MinutesToString(minutes.Value);
        }

        /// <summary>
        /// The custom formats "%d", "%h" and "%m" always yield digits, so all three parts always
        /// appear, each followed by a space: 1500 gives "1d 1h 0m ". These formats carry no sign,
        /// so -90 gives "0d 1h 30m ".
        /// </summary>
        public static string MinutesToDaysHoursString(int minutes)
        {
            string result = "";
            TimeSpan t = TimeSpan.FromMinutes(minutes);

            if (t.ToString("%d") != "")
                result += t.ToString("%d") + "d ";

            if (t.ToString("%h") != "")
                result += t.ToString("%h") + "h ";

            if (t.ToString("%m") != "")
                result += t.ToString("%m") + "m ";

            return result;
        }

        /// <summary>
        /// WM_SETREDRAW with wParam 0 stops a control from repainting, and the recursive overload
        /// does the same for every descendant. Reading Handle creates the native window if it does
        /// not exist yet. Each call should be paired with ResumePaint at the same depth.
        /// </summary>
        public static void SuspendPaint(Control c, bool recursive)
        {
            SuspendPaint(c);
            if (recursive)
            {
                foreach (Control sc in c.Controls)
                {
                    SuspendPaint(sc, recursive);
                }
            }
        }

        public static void SuspendPaint(Control c)
        {

            SendMessage(c.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void ResumePaint(Control c)
        {
            // wParam 1 turns drawing back on for this control only; the recursive overload also
            // walks its descendants.
            SendMessage(c.Handle, WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
        }

        public static void ResumePaint(Control c, bool recursive)
        {
            ResumePaint(c);
            if (recursive)
            {
                foreach (Control sc in c.Controls)
                {
                    ResumePaint(sc, recursive);
                }
            }
        }

        /// <summary>
        /// Always walks the whole control tree, so it must be matched by the recursive ResumeLayout
        /// below.
        /// </summary>
        public static void SuspendLayout(Control c)
        {
            c.SuspendLayout();
            foreach (Control sc in c.Controls)
            {
                SuspendLayout(sc);
            }
        }

        /// <summary>
        /// Resumes the parent before its children, each through the control's own ResumeLayout.
        /// </summary>
        public static void ResumeLayout(Control c)
        {
            c.ResumeLayout();
            foreach (Control sc in c.Controls)
            {
                ResumeLayout(sc);
            }
        }

        /// <summary>
        /// Win32 LockWindowUpdate allows only one locked window at a time; UnlockWindowUpdate
        /// passes a null handle to release it.
        /// </summary>
        public static void LockWindowUpdate(Control c)
        {
            LockWindow(c.Handle);
        }

        public static void UnlockWindowUpdate()
        {
            LockWindow(IntPtr.Zero);
        }

        public static string GetCurrentDirectory()
        {
            string strPath = null;
            strPath = Assembly.GetExecutingAssembly().CodeBase;
            strPath = strPath.Replace("file:///", "");
            //% get rid of artifact of CodeBase
            strPath = strPath.Substring(0, strPath.LastIndexOf("/"));
            strPath = strPath.Replace("/", "\\");
            return strPath;

        }

        public static string GetAppDataFolder()
        {
            try
            {
                // Uses the roaming application data folder plus a fixed subfolder, created on
                // first use; any failure returns null.
                string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Fleet 101");
                if (System.IO.Directory.Exists(path) == false)
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                return path;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null and DBNull give 0, and a boxed int is returned directly. Other values go through
        /// IsInt(object), so 2.7 gives 3 and "12" gives 12, while "2.5" or any value that cannot be
        /// converted gives 0.
        /// </summary>
        public static int IntegerOrZero(object val)
        {
            if (val == null || val == DBNull.Value)
            {
                return 0;
            }

            if (val is int)
            {
                return Convert.ToInt32(val);
            }

            if (Util.IsInt(val))
            {
                return Convert.ToInt32(val);
            }

            return 0;
        }

        /// <summary>
        /// Recurses so that inner exceptions come first, with the innermost at the top, followed by
        /// this exception's ToString and a stack trace section. A null exception gives "".
        /// </summary>
        public static string AppendException(Exception e)
        {
            StringBuilder sb = new StringBuilder();

            if (e == null)
            {
                return "";
            }

            if (e.InnerException != null && e != e.InnerException)
            {
                sb.AppendLine(Util.AppendException(e.InnerException));
            }

            sb.AppendLine(e.ToString());

            if (e.StackTrace != null)
            {
                sb.AppendLine();
                sb.AppendLine("------------------ STACK TRACE ------------------");
                sb.AppendLine();
                sb.AppendLine(e.StackTrace.ToString());
            }

            return sb.ToString();
        }

        public enum TraceListeners
        {
            Console,
            TraceWin
        }
        /// <summary>
        /// Each call adds one more listener, so repeated calls duplicate the trace output; unknown
        /// values add nothing.
        /// </summary>
        public static void AddTraceListener(TraceListeners listener)
        {
            switch (listener)
            {
                case TraceListeners.Console:
                    Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
                    break;
                case TraceListeners.TraceWin:
                    Trace.Listeners.Add(new TraceWinListener());
                    break;
                default:
                    break;
            }
        }

        public static string Cut(string str, int length)
        {
            // A string of length or shorter comes back whole; a longer one is truncated.
            if (str.Length <= length)
            {
                return str;
            }

            return str.Substring(0, length);
        }

        /// <summary>
        /// Gives exactly length characters: ("ab", 4) gives "ab  " and ("abcdef", 4) gives "abcd".
        /// </summary>
        public static string CutAndPad(string str, int length)
        {
            if (str.Length < length)
            {
                return str.PadRight(length);
            }

            return str.Substring(0, length).PadRight(length);
        }

        public static void DisposeChildren(Control c)
        {
            // The children are copied and detached before disposal, because disposing a control
            // removes it from its parent's Controls and would disturb an enumeration still in
            // progress.
            List<Control> toDispose = new List<Control>();
            foreach (Control ctrl in c.Controls)
            {
                if (ctrl != null)
                {
                    toDispose.Add(ctrl);
                }
            }
            c.Controls.Clear();
            foreach (Control ctrl in toDispose)
            {
                if (ctrl != null)
                {
                    ctrl.Dispose();
                }
            }

        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Errors are logged and reported by returning
        /// false.
        /// </summary>
        public static bool ByteArrayToFile(byte[] data, string filePath)
        {
            try
            {
                //% Create a file to write to.
                System.IO.FileStream newFile = new System.IO.FileStream(filePath, FileMode.Create, FileAccess.Write);
                newFile.Write(data, 0, data.Length);
                newFile.Flush();
                newFile.Close();
                return true;
            }
            catch (Exception e)
            {
                LogError(e);
                return false;
            }
        }

        //###########################################################
        //% Bitmap related
        //###########################################################

        public static byte[] ConvertBitmapToImage(byte[] data, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            // Decodes data as any image format GDI+ can read and re-encodes it in imageFormat; any
            // failure returns null.
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream(data);
                System.Drawing.Image img = System.Drawing.Image.FromStream(ms);

                // The output stream replaces the input stream in ms, so the finally block closes
                // the output stream after ToArray has copied its bytes.
                ms = new MemoryStream();
                img.Save(ms, imageFormat);

                return ms.ToArray();

            }
            catch
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }
        public static BitmapImage ConvertBitmapToWPFImage(System.Drawing.Bitmap bmp)
        {
            // Casts to Image and uses the same conversion as the Image overload.
            System.Drawing.Image img = (System.Drawing.Image)bmp;
            return ConvertBitmapToWPFImage(img);
        }

        /// <summary>
        /// Encodes the image in its own RawFormat into memory and loads that into a WPF
        /// BitmapImage; any failure returns null.
        /// </summary>
        public static BitmapImage ConvertBitmapToWPFImage(System.Drawing.Image image)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                BitmapImage bitmap = new BitmapImage();

                bitmap.BeginInit();
                image.Save(ms, image.RawFormat);
                // Save leaves the stream position at the end, so it is rewound to let BitmapImage
                // read from the start during EndInit.
                ms.Seek(0, SeekOrigin.Begin);
                bitmap.StreamSource = ms;
                bitmap.EndInit();

                return (bitmap);
            }
            catch
            {
                return null;
            }
        }
        const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// ANSI SendMessage, used only by SuspendPaint and ResumePaint to send WM_SETREDRAW.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessageA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);
        [DllImport("User32", EntryPoint = "LockWindowUpdate", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool LockWindow(System.IntPtr hWnd);

        /// <summary>
        /// Prefers the instance-specific name, so ("Svc", "A") gives "Svc$A" when a service of that
        /// name is installed and "Svc" otherwise. The fallback name is returned without checking
        /// that it exists.
        /// </summary>
        public static string GetServiceNameForInstanceIfExistsOrElseDefault(string serviceName, string instanceName)
        {
            string name = GetServiceName(serviceName, instanceName);
            ServiceController[] services = ServiceController.GetServices();
            ServiceController service = null;
            foreach (var item in services)
            {
                if (item.ServiceName == name)
                {
                    service = item;
                    break;
                }
            }
            if (service == null && !string.IsNullOrEmpty(instanceName))
            {
                name = GetServiceName(serviceName, "");
            }
            return name;
        }
        public static string GetServiceName(string serviceName, string instanceName)
        {
            // An empty service name or instance name, or the service name w3svc in any letter
            // case, returns serviceName unchanged; anything else becomes serviceName$instanceName.
            if (string.IsNullOrEmpty(serviceName))
            {
                return serviceName;
            }
            if (string.IsNullOrEmpty(instanceName))
            {
                return serviceName;
            }
            if (serviceName.ToLower() == "w3svc")
            {
                return serviceName;
            }
            return serviceName + "$" + instanceName;
        }

        /// <summary>
        /// Asks commands to re-query CanExecute, then synchronously invokes an empty action at
        /// Background priority. The dispatcher therefore works through queued higher-priority work,
        /// such as binding and rendering, before returning. It does nothing without an Application,
        /// and failures are swallowed.
        /// </summary>
        public static void AllowUIToUpdate()
        {
            try
            {
                if (Application.Current == null)
                {
                    return;
                }

                System.Windows.Input.CommandManager.InvalidateRequerySuggested();

                int startTicks = Environment.TickCount;

                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background,
                                                       new Action(delegate { }));

                Util.LogBeginInvoke(startTicks, "AllowUIToUpdate");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exposes the shared InvokeLogUtil that LogBeginInvoke feeds.
        /// </summary>
        public static Quavozo.Utility.InvokeLogCommand.InvokeLogUtil InvokeLogUtil
        {
            get
            {
                return _invokeLogUtil;
            }
        }

        #region image

        /// <summary>
        /// Calls that took no measurable ticks are not forwarded. Otherwise the original start tick
        /// count, not the elapsed ticks, goes to the shared InvokeLogUtil.
        /// </summary>
        public static void LogBeginInvoke(int startTicks, string name)
        {
            int deltaTicks = Math.Abs(Environment.TickCount - startTicks);

            if (deltaTicks == 0)
            {
                return;
            }

            _invokeLogUtil.LogBeginInvoke(startTicks, name);
        }
        /// <summary>
        /// IsNumeric(object) checks this set by exact type; byte and sbyte are not in it.
        /// </summary>
        private static HashSet<Type> _numericTypes = new HashSet<Type>
        {
            typeof( float ),
            typeof( double ),
            typeof( decimal ),
            typeof( ushort ),
            typeof( uint ),
            typeof( ulong ),
            typeof( short ),
            typeof( int ),
            typeof( long ),
        };
        private static InvokeLogUtil _invokeLogUtil = new InvokeLogUtil();

        public static System.Windows.Media.Color ConvertWinformColorToWPFColor(System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static int GetIntFromWpfColor(System.Windows.Media.Color color)
        {
            // Packs the colour as alpha, red, green, blue from the high byte down. Any alpha of
            // 128 or more makes the int negative, so opaque white gives -1.
            return color.A << 24 | color.R << 16 | color.G << 8 | color.B;
        }

        /// <summary>
        /// Reverses GetIntFromWpfColor whatever the local names say: bits 24-31 give alpha, 16-23
        /// red, 8-15 green and the low byte blue. For example, 0xFF112233 gives A FF, R 11, G 22, B
        /// 33. A missing value gives Transparent.
        /// </summary>
        public static Color GetWPFColor(int? color)
        {
            if (!color.HasValue)
            {
                return System.Windows.Media.Colors.Transparent;
            }
            var a = (byte)(color >> 24);
            var g = (byte)(color >> 8);
            var b = (byte)(color >> 16);
            var r = (byte)(color.Value);
            return Color.FromArgb(a, b, g, r);
        }

        /// <summary>
        /// Unpacks the same way as GetWPFColor, but a missing value stays null instead of becoming
        /// Transparent.
        /// </summary>
        public static Color? GetNullableWPFColor(int? color)
        {
            if (!color.HasValue)
            {
                return null;
            }
            var a = (byte)(color >> 24);
            var g = (byte)(color >> 8);
            var b = (byte)(color >> 16);
            var r = (byte)(color.Value);
            return Color.FromArgb(a, b, g, r);
        }

        /// <summary>
        /// The brush is built through InvokeIfNeeded, so it belongs to a dispatcher thread: the WPF
        /// UI thread, or the private one when there is no Application. The invoke is synchronous,
        /// so res is set before returning, and a failure is logged and leaves it null.
        /// </summary>
        public static SolidColorBrush GetBrush(Color color)
        {
            SolidColorBrush res = null;

            InvokeIfNeeded(new Action(delegate()
            {
                res = new SolidColorBrush(color);
            }), "Util.GetBrush");
            return res;
        }

        /// <summary>
        /// Parses WPF path markup on a dispatcher thread in the same way; invalid path data is
        /// logged and gives null.
        /// </summary>
        public static Geometry GetGeometry(string path)
        {
            Geometry res = null;

            InvokeIfNeeded(new Action(delegate()
            {
                res = Geometry.Parse(path);
            }), "Util.GetGeometry");

            return res;
        }

        public static SolidColorBrush GetBrush(System.Drawing.Color color)
        {
            // Copies the WinForms colour's four channels unchanged into a WPF colour.
            return GetBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        public static SolidColorBrush GetBrush(int? color)
        {
            return GetBrush(color, null);
        }

        /// <summary>
        /// A missing colour returns fallBack as given, which may itself be null.
        /// </summary>
        public static SolidColorBrush GetBrush(int? color, SolidColorBrush fallBack)
        {
            if (!color.HasValue)
            {
                return fallBack;
            }
            return GetBrush(GetWPFColor(color));
        }

        /// <summary>
        /// Takes one of three routes. With no Application it waits until the private dispatcher
        /// thread is ready and runs the action synchronously there. On the UI thread it runs the
        /// action inline. Otherwise it blocks on Dispatcher.Invoke at DataBind priority and times
        /// the call when actionName is given. Exceptions are logged and never reach the caller.
        /// </summary>
        public static void InvokeIfNeeded(Action action, string actionName = "")
        {
            if (Application.Current == null)
            {
                try
                {
                    // The ManualResetEvent stays signalled once set, so after startup this wait
                    // returns at once.
                    _dispatcherReady.WaitOne();
                    _dispatcher.Invoke(action);
                }
                catch (System.Exception ex)
                {
                    Util.LogError(ex);
                }
            }
            else if (Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    action();
                }
                catch (System.Exception ex)
                {
                    Util.LogError(ex);
                }
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        int startTicks = Environment.TickCount;

                        action();

                        if (!String.IsNullOrEmpty(actionName))
                        {
                            Util.LogBeginInvoke(startTicks, actionName);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Unlike the non-generic overload, with no Application the action runs inline on the
        /// calling thread, not on the private dispatcher.
        /// </summary>
        public static void InvokeIfNeeded<T>(Action<T> action, T arg1, string actionName = "")
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    action(arg1);
                }
                catch (System.Exception ex)
                {
                    Util.LogError(ex);
                }
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        int startTicks = Environment.TickCount;

                        action(arg1);

                        if (!String.IsNullOrEmpty(actionName))
                        {
                            Util.LogBeginInvoke(startTicks, actionName);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Routes the same way as the one-argument generic overload; only the argument count
        /// differs.
        /// </summary>
        public static void InvokeIfNeeded<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2, string actionName = "")
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    action(arg1, arg2);
                }
                catch (System.Exception ex)
                {
                    Util.LogError(ex);
                }
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        int startTicks = Environment.TickCount;

                        action(arg1, arg2);

                        if (!String.IsNullOrEmpty(actionName))
                        {
                            Util.LogBeginInvoke(startTicks, actionName);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Same routing as the other generic overloads, with three arguments passed through to the
        /// action.
        /// </summary>
        public static void InvokeIfNeeded<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3, string actionName = "")
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    action(arg1, arg2, arg3);
                }
                catch (System.Exception ex)
                {
                    Util.LogError(ex);
                }
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        int startTicks = Environment.TickCount;

                        action(arg1, arg2, arg3);

                        if (!String.IsNullOrEmpty(actionName))
                        {
                            Util.LogBeginInvoke(startTicks, actionName);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Assigned once by DispatcherThread and read only after _dispatcherReady has been
        /// signalled.
        /// </summary>
        static Dispatcher _dispatcher;
        /// <summary>
        /// Starts unsignalled, and DispatcherThread sets it once _dispatcher has been assigned.
        /// </summary>
        static readonly System.Threading.ManualResetEvent _dispatcherReady = new System.Threading.ManualResetEvent(false);
        #endregion
        /// <summary>
        /// Exceptions that implement this carry extra text, which LogError adds as a DESCRIPTION
        /// section and as a Raygun tag.
        /// </summary>
        public interface IExceptionDescription
        {
            string Description { get; set; }
        }
        /// <summary>
        /// Removes every character the current platform forbids in file names, so "a/b:c" gives
        /// "abc" on Windows.
        /// </summary>
        public static string RemoveInvalidFileNameChars(string fileName)
        {
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
            return fileName;
        }
    }
}
