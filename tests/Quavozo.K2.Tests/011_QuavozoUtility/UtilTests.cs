/*
 * Tests for the static helpers in Util: version names, null and DBNull handling, decimal and
 * percent formatting, SQL LIKE escaping, DataSet access, composite keys, parsing checks, string
 * splitting, dates, decimal stepping and rounding, and minute formatting. Each test only calls
 * helpers and checks results, with no shared state, apart from the temp files in the last test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class UtilTests
    {
        /// <summary>
        /// This local enum lets the test show that an enum value counts as numeric.
        /// </summary>
        private enum Color { Red = 1 }

        [Fact]
        public void GetFriendlyVersionName()
        {
            // "20181002.05" becomes "2018.10-2.05", where "02" is shown as "-2". With "00" in that
            // place the part is dropped: "2018.10.07". Text without a dot, or that is not a
            // version, is returned unchanged.
            Assert.Equal("2018.10-2.05", Util.GetFriendlyVersionName("20181002.05"));
            Assert.Equal("2018.10.07", Util.GetFriendlyVersionName("20181000.07"));
            Assert.Equal("20161100", Util.GetFriendlyVersionName("20161100"));
            Assert.Equal("beta", Util.GetFriendlyVersionName("beta"));
        }

        [Fact]
        public void CheckForNull_NullAndDBNullGiveTheEmptyValue_WrongTypesThrow()
        {
            // DBNull gives the type's empty value (false, null or ""), and null decimal gives the
            // supplied 7. A string passed where a time is expected throws InvalidCastException
            // instead of being parsed.
            Assert.False(Util.CheckForNullBool(DBNull.Value));
            Assert.Equal(7m, Util.CheckForNullDecimal(null, 7m));
            Assert.Null(Util.CheckForNullableInteger(DBNull.Value));
            Assert.Equal("", Util.CheckForNullString(DBNull.Value));
            Assert.Throws<InvalidCastException>(() => Util.CheckForNullableTime("01:00"));
        }

        [Fact]
        public void DecimalStrings()
        {
            // At least two and at most three decimals are kept: 1.2345 rounds up to 1.235 and 5
            // becomes 5.00.
            Assert.Equal("5.00", Util.CheckForNullDecimalStr(5m));
            Assert.Equal("1.235", Util.CheckForNullDecimalStr(1.2345m));
            Assert.Equal("1.005", Util.CheckForNullDecimalStr(1.005m));
            // The TwoDecimals variant keeps six decimals here: 3.1234567 becomes 3.123457.
            Assert.Equal("3.123457", Util.CheckForNullDecimalTwoDecimalsStr(3.1234567m));
            // The ZeroIsEmpty variant turns 0 into "".
            Assert.Equal("", Util.CheckForNullDecimalTwoDecimalsStrZeroIsEmpty(0m));
        }

        [Fact]
        public void PercentAndFactor()
        {
            // (0.9 - 1) * 100 gives -10 percent, and 1 + 15 / 100 gives 1.15.
            Assert.Equal(-10m, Util.FactorToPercentRelative(0.9m));
            Assert.Equal(1.15m, Util.PercentToFactorRelative(15m));
        }

        [Fact]
        public void SearchLikeStrings()
        {
            // Literal '[', ']', '_' and '%' are bracket-escaped, and the user wildcards '?' and
            // '*' become '_' and '%'.
            Assert.Equal("[[]a[]][_]b_50[%]%", Util.GetSearchLikeString("[a]_b?50%*"));
            // Restoring reverses this: "[_]" becomes "_" and "%" becomes "*".
            Assert.Equal("a_b*", Util.RestoreSearchLikeString("a[_]b%"));
            Assert.Equal("50%*", Util.RestoreSearchLikeString(Util.GetSearchLikeString("50%*")));
            // The length counts only non-wildcard characters: "a*b?" gives 2.
            Assert.Equal(2, Util.GetSearchLikeStringLength("a*b?"));
            Assert.True(Util.SearchStringContainsWildchars("a?"));
            // GetCleanString removes '%', '_', '/' and '\'.
            Assert.Equal("ab", Util.GetCleanString("a%_/\\b"));
        }

        [Fact]
        public void DataSetHelpers_JudgeByTableZero()
        {
            var ds = new DataSet();
            // A DataSet with no tables counts as empty.
            Assert.True(Util.DataSetEmpty(ds));
            ds.Tables.Add("t0").Columns.Add("c");
            ds.Tables.Add("t1").Columns.Add("c");
            ds.Tables[1].Rows.Add("x");

            // Only table 0 is judged, so the row in table 1 does not count. With 5 as the second
            // argument the result is false.
            Assert.True(Util.DataSetEmpty(ds));
            Assert.False(Util.DataSetEmpty(ds, 5));
            // Rows from table 1 are returned only once table 0 has a row.
            Assert.Empty(Util.DataRowsFromDataSet(ds, 1));
            ds.Tables[0].Rows.Add("y");
            Assert.Equal("x", Util.DataRowsFromDataSet(ds, 1).Single()["c"]);
        }

        [Fact]
        public void EdiOrderNumber_RoundTrip_TooFewPartsLeavesRefsUnchanged()
        {
            string s = "", r = "", id = "", sub = "";
            // The four parts survive a round trip through the EDI order number.
            Assert.True(Util.GetIdFromEdiOrderNumber(Util.GetEdiOrderNumberFromId("S", "R", "10", "2"), ref s, ref r, ref id, ref sub));
            Assert.Equal(new[] { "S", "R", "10", "2" }, new[] { s, r, id, sub });
            // "a:b" has too few parts, so the result is false and the refs keep their earlier
            // values.
            Assert.False(Util.GetIdFromEdiOrderNumber("a:b", ref s, ref r, ref id, ref sub));
            Assert.Equal("S", s);
        }

        [Fact]
        public void Keys_RoundTrip_BadKeysGiveFalseAndZeros()
        {
            int a = 0, b = 0;
            // Two ids round-trip through the key, while "x-1" gives false.
            Assert.True(Util.GetIdFromKey(Util.GetKeyFromId(12, 34), ref a, ref b));
            Assert.Equal(new[] { 12, 34 }, new[] { a, b });
            Assert.False(Util.GetIdFromKey("x-1", ref a, ref b));
            Assert.True(Util.GetIdFromKey(Util.GetKeyFromId(1, 2, 3, 4), out int i1, out int i2, out int i3, out int i4));
            Assert.Equal(4, i4);
            // A negative id gives false, and a null key gives false with every out value set to 0.
            Assert.False(Util.GetIdFromKey(Util.GetKeyFromId(-1, 2, 3), out i1, out i2, out i3));
            Assert.False(Util.GetIdFromKey(null, out i1, out i2, out i3));
            Assert.Equal(0, i1);
        }

        [Fact]
        public void NumberChecksAndConversions()
        {
            // The double 3.5 counts as an int, while the string "3.5" does not.
            Assert.True(Util.IsInt(3.5));
            Assert.False(Util.IsInt((object)"3.5"));
            // Enums are numeric, byte arrays are not, and "1,000.5" is numeric despite its group
            // separator.
            Assert.True(Util.IsNumeric(Color.Red));
            Assert.False(Util.IsNumeric((object)new byte[] { 1 }));
            Assert.True(Util.IsNumeric("1,000.5"));
            Assert.False(Util.IsDate((object)5));
            // Whitespace gives null, while non-numeric text gives the default 5.
            Assert.Null(Util.NumericOrDefault(" ", (decimal?)5m));
            Assert.Equal(5m, Util.NumericOrDefault("x", (decimal?)5m));
            Assert.Equal(1.5m, Util.NumericOrZeroEnUS("1.5"));
            // 2147483648 is one above int.MaxValue, so it gives null. A boxed long gives null even
            // though its value fits.
            Assert.Null(Util.IntegerOrNull("2147483648"));
            Assert.Null(Util.IntegerOrNull((object)5L));
            Assert.Equal(7, Util.IntegerOrZero("7"));
        }

        [Fact]
        public void TextChecksAndSplits()
        {
            // An empty address passes, while "ann@host" fails.
            Assert.True(Util.CheckEmailFormat(""));
            Assert.False(Util.CheckEmailFormat("ann@host"));
            // A letter makes the zip code fail.
            Assert.False(Util.CheckZipCodeFormat("1234a"));
            // A leading minus is a sign, not a math symbol, while "3-5" contains one.
            Assert.False(Util.ContainsMathSymbols("-5"));
            Assert.True(Util.ContainsMathSymbols("3-5"));
            // Split cuts fixed lengths, and the last piece holds the rest: "g".
            Assert.Equal(new[] { "abc", "def", "g" }, Util.Split("abcdefg", 3));
            // With length 3, "ab  c" gives "ab " and " c", which are returned trimmed as "ab" and
            // "c".
            Assert.Equal(new[] { "ab", "c" }, Util.SplitStringIntoChunks("ab  c", 3));
            // CutAndPad pads short text on the right with spaces and cuts long text to the length.
            Assert.Equal("ab  ", Util.CutAndPad("ab", 4));
            Assert.Equal("abcd", Util.CutAndPad("abcdef", 4));
            // The second argument comes first, followed by ", ", and a DBNull first argument adds
            // nothing after it. When both are null or DBNull the result is "".
            Assert.Equal("Doe, ", Util.MergeNames(DBNull.Value, "Doe"));
            Assert.Equal("", Util.MergeNames(null, DBNull.Value));
            // Characters not allowed in file names, here '/' and NUL, are removed.
            Assert.Equal("ab", Util.RemoveInvalidFileNameChars("a/b\0"));
        }

        [Fact]
        public void Dates()
        {
            var sunday = new DateTime(2024, 3, 17, 10, 0, 0);
            // Sunday 17 Mar maps back to Monday 11 Mar with the time of day kept, so weeks start
            // on Monday.
            Assert.Equal(new DateTime(2024, 3, 11, 10, 0, 0), Util.FirstDayOfWeek(sunday));
            // The format is yyyy-MM-dd HH:mm, and default(DateTime) gives "".
            Assert.Equal("2024-03-17 10:00", Util.GetDateTimeString(sunday));
            Assert.Equal("", Util.GetDateTimeString(default(DateTime)));
            Assert.Throws<InvalidCastException>(() => Util.GetNullTimeString("10:00"));
        }

        [Fact]
        public void DecimalStepsAndRounding()
        {
            decimal d = 12.34m, n = -12.34m, one = 5.0m, whole = 5m;
            // The step is one unit of the last decimal place. 12.34 becomes 12.35, -12.34 moves
            // away from zero to -12.35, and 5.0m, with its single decimal place, becomes 5.1.
            Util.DecimalFractionIncrement(ref d);
            Util.DecimalFractionIncrement(ref n);
            Util.DecimalFractionIncrement(ref one);
            // With no decimal places the step is 1, so 5 becomes 4.
            Util.DecimalFractionDecrement(ref whole);

            Assert.Equal(new[] { 12.35m, -12.35m, 5.1m, 4m }, new[] { d, n, one, whole });
            // 7.25 / 0.5 = 14.5, which rounds up to 15, giving 15 * 0.5 = 7.5. A null value gives
            // null, and a zero unit throws DivideByZeroException.
            Assert.Equal(7.5m, Util.RoundToUnit(7.25m, 0.5m));
            Assert.Null(Util.RoundToUnit((decimal?)null, 0.5m));
            Assert.Throws<DivideByZeroException>(() => Util.RoundToUnit(1m, 0m));
        }

        [Fact]
        public void MinutesToString()
        {
            // Minutes are shown as h:mm, and the sign is kept even below one hour (-30 gives
            // -0:30).
            Assert.Equal("2:15", Util.MinutesToString(135));
            Assert.Equal("-2:15", Util.MinutesToString(-135));
            Assert.Equal("-0:30", Util.MinutesToString(-30));
            // The fraction is dropped, so 90.9 gives 1:30, and null gives "-".
            Assert.Equal("1:30", Util.MinutesToString(90.9m));
            Assert.Equal("-", Util.MinutesToString((decimal?)null));
            // 1500 minutes is 25 hours, shown as 1d 1h 0m with a trailing space.
            Assert.Equal("1d 1h 0m ", Util.MinutesToDaysHoursString(1500));
        }

        [Fact]
        public void AppendExceptionAndServiceName()
        {
            // The text starts with the inner exception's type and message.
            Assert.StartsWith("System.InvalidOperationException: inner", Util.AppendException(new Exception("outer", new InvalidOperationException("inner"))));
            // The service and instance are joined with '$', but W3SVC is returned unchanged.
            Assert.Equal("Svc$A", Util.GetServiceName("Svc", "A"));
            Assert.Equal("W3SVC", Util.GetServiceName("W3SVC", "A"));
        }

        [Fact]
        public void GetDiskStream_DeletesFileOnCloseUnlessAsked()
        {
            // The default stream is a temp file that is gone once the stream is disposed.
            var s = (FileStream)Util.GetDiskStream();
            s.Dispose();
            Assert.False(File.Exists(s.Name));

            string kept = Path.GetTempFileName();
            // Passing false keeps the named file after the stream is closed.
            Util.GetDiskStream(kept, false).Dispose();
            Assert.True(File.Exists(kept));
            File.Delete(kept);
        }
    }
}
