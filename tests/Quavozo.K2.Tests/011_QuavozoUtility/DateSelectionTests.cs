/*
 * Tests for DateSelection, which lists the selectable date ranges and turns each range into a
 * span. Spans are computed from DateTime.Today, so each test works out its expected dates from
 * today rather than from fixed values.
 */
using System;
using System.Linq;
using Quavozo.Utility;
using Xunit;
using R = Quavozo.Utility.DateSelection.Ranges;

namespace Quavozo.K2.Tests.Part011
{
    public class DateSelectionTests
    {
        [Fact]
        public void GetRanges_ListsEveryRangeOnceAndOnlyCustomIsCustom()
        {
            var items = DateSelection.GetRanges();

            // Items follow the enum's declaration order, one per value.
            Assert.Equal(Enum.GetValues(typeof(R)).Cast<R>(), items.Select(i => i.Range).ToArray());
            // Exactly one item is flagged Custom, and it carries the DAS_CBO_Custom text.
            Assert.Equal("DAS_CBO_Custom", items.Single(i => i.Custom).Text);
        }

        [Fact]
        public void Weeks_RunMondayToSundayAndHoldToday()
        {
            var thisWeek = DateSelection.GetDateSpan(R.ThisWeek);
            var lastWeek = DateSelection.GetDateSpan(R.LastWeek);

            // Weeks start on Monday and end six days later on Sunday.
            Assert.Equal(DayOfWeek.Monday, thisWeek.DateFrom.DayOfWeek);
            Assert.Equal(thisWeek.DateFrom.AddDays(6), thisWeek.DateTo);
            Assert.InRange(DateTime.Today, thisWeek.DateFrom, thisWeek.DateTo);
            // Last week is the seven days ending the Sunday before this week's Monday.
            Assert.Equal(thisWeek.DateFrom.AddDays(-7), lastWeek.DateFrom);
            Assert.Equal(thisWeek.DateFrom.AddDays(-1), lastWeek.DateTo);
        }

        [Fact]
        public void DaysMonthsYears()
        {
            DateTime today = DateTime.Today;
            var month = DateSelection.GetDateSpan(R.ThisMonth);
            var lastMonth = DateSelection.GetDateSpan(R.LastMonth);

            Assert.Equal(new DateTime(today.Year, today.Month, 1), month.DateFrom);
            // A month ends one day before the first day of the next month, for any month length.
            Assert.Equal(month.DateFrom.AddMonths(1).AddDays(-1), month.DateTo);
            Assert.Equal(month.DateFrom.AddMonths(-1), lastMonth.DateFrom);
            Assert.Equal(month.DateFrom.AddDays(-1), lastMonth.DateTo);
            // Last year ends on 31 December of the previous year.
            Assert.Equal(new DateTime(today.Year - 1, 12, 31), DateSelection.GetDateSpan(R.LastYear).DateTo);
            // The All range starts at 1 Jan 1980.
            Assert.Equal(new DateTime(1980, 1, 1), DateSelection.GetDateSpan(R.All).DateFrom);
            // Custom has no computed span and returns null.
            Assert.Null(DateSelection.GetDateSpan(R.Custom));
        }
    }
}
