/*
 * Maps named date ranges to concrete from/to dates computed from DateTime.Today. GetRanges
 * supplies one TextItem per Ranges value in enum order, pairing a text key with its range and
 * flagging only Custom. GetDateSpan turns a selected Ranges value into a DateSpan of whole dates,
 * with weeks running Monday to Sunday. Custom has no computed span and comes back as null.
 */
using System;
using System.Collections;

namespace Quavozo.Utility
{
    public class DateSelection
    {
        public class TextItem
        {
            private string mText;
            private Ranges mRange;
            private bool mCustom;

            public string Text
            {
                get { return mText; }
                set { mText = value; }
            }
            /// <summary>
            /// Returns the same text as Text; it has no setter and no field of its own.
            /// </summary>
            public string Name
            {
                get { return mText; }
            }
            public Ranges Range
            {
                get { return mRange; }
                set { mRange = value; }
            }
            public bool Custom
            {
                get { return mCustom; }
                set { mCustom = value; }
            }

            /// <summary>
            /// Items built with this overload are never marked Custom.
            /// </summary>
            public TextItem(string Text, Ranges Range) : this(Text, Range, false) { }

            public TextItem(string Text, Ranges Range, bool Custom)
            {
                this.mText = Text;
                this.mRange = Range;
                this.mCustom = Custom;
            }
        }
        public class DateSpan
        {
            private DateTime mDateFrom;
            private DateTime mDateTo;

            public DateTime DateFrom
            {
                get { return mDateFrom; }
                set { mDateFrom = value; }
            }
            public DateTime DateTo
            {
                get { return mDateTo; }
                set { mDateTo = value; }
            }
        }

        public enum Ranges
        {
            Today, Yesterday, ThisWeek, LastWeek, ThisMonth, LastMonth, ThisYear, LastYear, Custom, All
        }

        public static TextItem[] GetRanges()
        {
            ArrayList items = new ArrayList();

            items.Add(new TextItem("DAS_CBO_Today", Ranges.Today));
            items.Add(new TextItem("DAS_CBO_Yesterday", Ranges.Yesterday));
            items.Add(new TextItem("DAS_CBO_ThisWeek", Ranges.ThisWeek));
            items.Add(new TextItem("DAS_CBO_LastWeek", Ranges.LastWeek));
            items.Add(new TextItem("DAS_CBO_ThisMonth", Ranges.ThisMonth));
            items.Add(new TextItem("DAS_CBO_LastMonth", Ranges.LastMonth));
            items.Add(new TextItem("DAS_CBO_ThisYear", Ranges.ThisYear));
            items.Add(new TextItem("DAS_CBO_LastYear", Ranges.LastYear));
            items.Add(new TextItem("DAS_CBO_Custom", Ranges.Custom, true));
            items.Add(new TextItem("DAS_CBO_All", Ranges.All));

            return (TextItem[])items.ToArray(typeof(TextItem));
        }

        public static DateSpan GetDateSpan(Ranges range)
        {
            DateSpan Range = new DateSpan();

            switch (range)
            {
                case Ranges.Today:
                    Range.DateFrom = DateTime.Today;
                    Range.DateTo = DateTime.Today;
                    break;
                case Ranges.Yesterday:
                    Range.DateFrom = DateTime.Today.AddDays(-1);
                    Range.DateTo = DateTime.Today.AddDays(-1);
                    break;
                case Ranges.ThisWeek:
                    // DayOfWeek counts Sunday as 0, so (day + 6) % 7 gives the days since Monday.
                    // On a Wednesday (3) it is 2, giving Monday two days back and Sunday four days
                    // ahead; on a Sunday it is 6, so the week began six days earlier.
                    Range.DateFrom = DateTime.Today.AddDays((double)(-((int)DateTime.Today.DayOfWeek + 6) % 7));
                    Range.DateTo = DateTime.Today.AddDays((double)(6 - ((int)DateTime.Today.DayOfWeek + 6) % 7));
                    break;
                case Ranges.LastWeek:
                    // Moves the same Monday-to-Sunday week back seven days: on a Wednesday, -9 and
                    // -3 days give the previous Monday and Sunday.
                    Range.DateFrom = DateTime.Today.AddDays((double)(-7 - ((int)DateTime.Today.DayOfWeek + 6) % 7));
                    Range.DateTo = DateTime.Today.AddDays((double)(-1 - ((int)DateTime.Today.DayOfWeek + 6) % 7));
                    break;
                case Ranges.ThisMonth:
                    // On the 15th of a 30-day month, the span starts 14 days back on the 1st and
                    // ends 15 days ahead on the 30th.
                    Range.DateFrom = DateTime.Today.AddDays((double)(1 - DateTime.Today.Day));
                    Range.DateTo = DateTime.Today.AddDays((double)(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) - DateTime.Today.Day));
                    break;
                case Ranges.LastMonth:
                    // Stepping back from the 1st of this month lands on the 1st of last month;
                    // DateTo adds one month and subtracts a day, so February 1 gives the last day
                    // of February.
                    Range.DateFrom = DateTime.Today.AddDays((double)(1 - DateTime.Today.Day)).AddMonths(-1);
                    Range.DateTo = Range.DateFrom.AddMonths(1).AddDays(-1);
                    break;
                case Ranges.ThisYear:
                    Range.DateFrom = new DateTime(DateTime.Today.Year, 1, 1);
                    Range.DateTo = new DateTime(DateTime.Today.Year, 12, 31);
                    break;
                case Ranges.LastYear:
                    Range.DateFrom = new DateTime(DateTime.Today.AddYears(-1).Year, 1, 1);
                    Range.DateTo = new DateTime(DateTime.Today.AddYears(-1).Year, 12, 31);
                    break;
                case Ranges.Custom:
                    // Returns null rather than a span, so callers must check for null before
                    // reading DateFrom or DateTo.
                    return null;
                case Ranges.All:
                    // Runs from a fixed start date to the end of the current year, not to today.
                    Range.DateFrom = new DateTime(1980, 1, 1);
                    Range.DateTo = new DateTime(DateTime.Today.Year, 12, 31);
                    break;

            }

            // A Ranges value matching no case above returns a DateSpan left at default DateTime
            // values.
            return Range;
        }

    }
}
