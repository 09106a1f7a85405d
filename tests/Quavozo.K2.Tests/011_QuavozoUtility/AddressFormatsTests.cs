/*
 * Tests for the address layout builder Formats. Each test makes a new instance, calls
 * SetAddressFormat with a country format and a destination, then reads back the labels, elements,
 * zip code pattern and unused elements. Calls on one instance share state, so several tests check
 * what a second SetAddressFormat call replaces. Text elements are kept in their own list, apart
 * from labels. The static helpers GetZipCodeFormat and GetFixedWithForLine are checked without any
 * layout.
 */
using System;
using System.Linq;
using Quavozo.Utility.AddressFormats;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class AddressFormatsTests
    {
        [Fact]
        public void SetAddressFormat_EuropeanRegular_BuildsLabelsElementsAndZipPattern()
        {
            var f = new Formats();
            f.SetAddressFormat(Format.Germany, Destination.Regular);

            // Germany with Regular gives seven labels but eight elements, so a label index does
            // not match an element position.
            Assert.Equal(7, f.GetLabels().Length);
            Assert.Equal("ACO_LBL_StreetStreetNumber", f.GetLabel(3));
            Assert.Equal(new[] { Element.AddrLine1, Element.AddrLine2, Element.AddrLine3, Element.Street, Element.StreetNo, Element.ZipCode, Element.City, Element.Country },
                f.GetElements().Select(e => e.Element).ToArray());
            // The instance pattern is anchored with ^ and $, while the static lookup for USA
            // returns "*" instead of a pattern.
            Assert.Equal("^...( )*..$", f.ZipCodeFormat);
            // Company and State are reported because they are absent from the element list
            // asserted above.
            Assert.Equal(new[] { Element.Company, Element.State }, f.GetElementsNotUsed());
            Assert.Equal("*", Formats.GetZipCodeFormat(Format.USA));
        }

        [Fact]
        public void SetAddressFormat_ClearsPreviousLayout()
        {
            var f = new Formats();
            f.SetAddressFormat(Format.SouthAfrica, Destination.Order);
            // The second call must discard the South Africa Order layout: Mexico Regular leaves no
            // elements but eight labels, so results are replaced and not appended.
            f.SetAddressFormat(Format.Mexico, Destination.Regular);

            Assert.Empty(f.GetElements());
            Assert.Equal(8, f.GetLabels().Length);
            // Unlike the Germany pattern, this one has no ^ or $ anchors.
            Assert.Equal("...( )* ..", f.ZipCodeFormat);
        }

        [Fact]
        public void GetElementsNotUsed_OrderChecksOrderFields_OtherDestinationsGiveEmpty()
        {
            var f = new Formats();
            f.SetAddressFormat(Format.SouthAfrica, Destination.Regular);
            // For South Africa Regular only State is unused, so Company is part of that layout.
            Assert.Equal(new[] { Element.State }, f.GetElementsNotUsed());

            f = new Formats();
            f.SetAddressFormat(Format.Germany, Destination.InternetOrder);
            // InternetOrder is neither Regular nor Order, and the expected result is empty.
            Assert.Empty(f.GetElementsNotUsed());

            // Setting AddressType without SetAddressFormat leaves the element list empty, so every
            // checked order field counts as unused: 16 in all, the last being Phone.
            f = new Formats { AddressType = Destination.Order };
            Assert.Equal(16, f.GetElementsNotUsed().Length);
            Assert.Equal(Element.Phone, f.GetElementsNotUsed().Last());
        }

        [Fact]
        public void GetElementsNotUsed_EuropeanOrderAfterSouthAfrica_ReportsCompany()
        {
            var f = new Formats();
            f.SetAddressFormat(Format.SouthAfrica, Destination.Regular);
            f.SetAddressFormat(Format.Germany, Destination.Order);

            // Company is reported again, so the list reflects only the latest layout and nothing
            // carries over from South Africa.
            Assert.Equal(new[] { Element.Company, Element.State }, f.GetElementsNotUsed());
        }

        [Fact]
        public void SetAddressFormat_Text_ReplacesEarlierTextElements()
        {
            var f = new Formats();
            // The Text destination fills the text element list and adds no labels.
            f.SetAddressFormat(Format.Germany, Destination.Text);

            var els = f.GetTextElements();
            Assert.Equal(8, els.Length);
            // The zip code is followed by a single space, and the last element has an empty
            // separator, so nothing trails the final element.
            Assert.Equal(" ", els.Single(e => e.Element == Element.ZipCode).Separator);
            Assert.Equal("", els.Last().Separator);
            Assert.Empty(f.GetLabels());

            // Repeating the same call still gives eight elements, so text elements are replaced
            // rather than appended.
            f.SetAddressFormat(Format.Germany, Destination.Text);
            Assert.Equal(8, f.GetTextElements().Length);
            f.ClearTextElements();
            Assert.Empty(f.GetTextElements());
        }

        [Fact]
        public void GetLabel_OutOfRangeOrNullLabel_GivesEmptyString()
        {
            var f = new Formats();
            f.AddLabel("A");
            f.AddLabel(null);

            Assert.Equal("A", f.GetLabel(0));
            // GetLabel returns "" both for a stored null and for any index outside 0 to count - 1,
            // negative ones included.
            Assert.Equal("", f.GetLabel(1));
            Assert.Equal("", f.GetLabel(2));
            Assert.Equal("", f.GetLabel(-1));
        }

        [Fact]
        public void GetFixedWithForLine_AddsWidthPlusTwoForEachFixedElementOfTheRow()
        {
            var f = new Formats();
            f.SetAddressFormat(Format.Germany, Destination.Order);
            var els = f.GetElements();

            // Each fixed element adds its width plus 2: row 1 holds two of width 100, so (100 + 2)
            // * 2 = 204.
            Assert.Equal(204, Formats.GetFixedWithForLine(els, 1));  // customer code and number, 100 each
            // The filling street adds nothing and the street number adds 50 + 2 = 52.
            Assert.Equal(52, Formats.GetFixedWithForLine(els, 5));   // street fills, number 50
            Assert.Equal(0, Formats.GetFixedWithForLine(els, 2));    // only a filling element
            Assert.Throws<NullReferenceException>(() => Formats.GetFixedWithForLine(new AddressElement[] { null }, 1));
        }

    }
}
