/*
 * Tests for ArgumentParser, which turns command-line style strings into a case-insensitive
 * key/value lookup. Tests for XMLUtil cover reading typed values from XML attributes and element
 * text, and formatting values back to strings. Each XML assertion runs on a single element built
 * by the Node helper.
 */
using System;
using System.Xml;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class ArgumentParserTests
    {
        [Fact]
        public void KeysAreCaseInsensitive_ValueSplitsAtFirstEquals_QuotesStripped()
        {
            // The arguments cover three forms: a key with a quoted value, a bare key, and a value
            // that itself contains '='.
            var p = new ArgumentParser(new[] { "/Mode=\"fast run\"", "verbose", "a=b=c" });

            Assert.Equal("fast run", p.GetValue("/MODE"));
            Assert.True(p.Contains("VERBOSE"));
            // A bare key is present, but its value is the empty string.
            Assert.Equal("", p.GetValue("verbose"));
            // Only the first '=' splits: "a=b=c" gives key a and value "b=c".
            Assert.Equal("b=c", p.GetValue("A"));
        }

        [Fact]
        public void MissingKeyOrNullArgs_GiveEmpty()
        {
            // A null argument array is accepted, and every lookup then gives false or "".
            var p = new ArgumentParser(null);

            Assert.False(p.Contains("x"));
            Assert.Equal("", p.GetValue("x"));
        }
    }

    public class XMLUtilTests
    {
        /// <summary>
        /// The helper returns the root element, so each call reads one node's attributes or inner
        /// text.
        /// </summary>
        private static XmlNode Node(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void AttributesAndBools_MissingOrEmptyGiveDefault_OnlyTrueIsTrue()
        {
            XmlNode n = Node("<a id=\"7\" name=\"x\" flag=\"1\" odd=\"yes\"/>");

            Assert.Equal("d", XMLUtil.GetAttributeValue(n, "none", "d"));
            Assert.Equal(7, XMLUtil.AttributeIntegerValue(n, "id"));
            // When the attribute is not numeric, the supplied default -1 is returned.
            Assert.Equal(-1, XMLUtil.AttributeIntegerValue(n, "name", -1));
            Assert.True(XMLUtil.AttributeBoolValue(n, "flag"));
            // The attribute "1" reads as true, but "yes" throws FormatException instead of giving
            // false.
            Assert.Throws<FormatException>(() => XMLUtil.AttributeBoolValue(n, "odd"));
            // Element text "1" gives false even though the same text as an attribute gave true. An
            // empty element returns the passed default true, and BoolValueOrNull returns null for
            // it.
            Assert.False(XMLUtil.BoolValue(Node("<b>1</b>"), true));
            Assert.True(XMLUtil.BoolValue(Node("<b/>"), true));
            Assert.Null(XMLUtil.BoolValueOrNull(Node("<b/>")));
        }

        [Fact]
        public void NumberValues_CommaIsDecimalPoint_IntegersRoundHalfToEven()
        {
            // A comma is read as the decimal point, so "12,5" gives 12.5. Unparsable text gives
            // the default 3.
            Assert.Equal(12.5m, XMLUtil.DecimalValue(Node("<n>12,5</n>")));
            Assert.Equal(3m, XMLUtil.DecimalValue(Node("<n>abc</n>"), 3m));
            // 2.5 becomes 2 and 3.5 becomes 4, so halves round to the even neighbour.
            Assert.Equal(2, XMLUtil.IntegerValue(Node("<n>2.5</n>")));
            Assert.Equal(4, XMLUtil.IntegerValue(Node("<n>3.5</n>")));
            Assert.Equal(9, XMLUtil.IntegerValue(Node("<n>x</n>"), 9));
        }

        [Fact]
        public void DateTimeValue_NormalisesLenientText()
        {
            var expected = new DateTime(2024, 3, 15, 8, 30, 0);

            // Three lenient inputs are normalised: twelve digits as year, month, day, hour, minute
            // and second; dots as time separators; and six digits as a date at midnight.
            Assert.Equal(expected, XMLUtil.DateTimeValue(Node("<d>240315083000</d>")));
            Assert.Equal(expected, XMLUtil.DateTimeValue(Node("<d>2024-03-15 08.30.00</d>")));
            Assert.Equal(new DateTime(2024, 3, 15), XMLUtil.DateTimeValue(Node("<d>240315</d>")));
            // A time-only value with a T prefix is placed on 1 Jan 1901 here, but on 1 Jan 1900 by
            // DateTimeValueOptional below.
            Assert.Equal(new DateTime(1901, 1, 1, 8, 30, 0), XMLUtil.DateTimeValue(Node("<d>T08:30:00</d>")));
            // Unparsable text gives default(DateTime) rather than an exception.
            Assert.Equal(new DateTime(), XMLUtil.DateTimeValue(Node("<d>garbage</d>")));
            Assert.Null(XMLUtil.DateTimeValueOptional(Node("<d/>")));
            Assert.Equal(new DateTime(1900, 1, 1, 8, 30, 0), XMLUtil.DateTimeValueOptional(Node("<d>T08:30:00</d>")));
        }

        [Fact]
        public void DateValue_EmptyGivesDefault_BadTextThrows()
        {
            // DateValue accepts ISO text, returns the given default (here a string) for an empty
            // element, and throws on a day.month.year form.
            Assert.Equal(new DateTime(2024, 3, 15, 8, 30, 0), XMLUtil.DateValue(Node("<d>2024-03-15T08:30:00</d>")));
            Assert.Equal("none", XMLUtil.DateValue(Node("<d/>"), "none"));
            Assert.Throws<FormatException>(() => XMLUtil.DateValue(Node("<d>15.03.2024</d>")));
        }

        [Fact]
        public void Formatting()
        {
            var d = new DateTime(2024, 3, 15, 8, 30, 5, 900, DateTimeKind.Utc);

            // The 900 milliseconds are dropped, so output stops at whole seconds.
            Assert.Equal("2024-03-15T08:30:05", XMLUtil.DateStringUTC(d));
            Assert.Equal("", XMLUtil.DateTimeString((DateTime?)null));
            Assert.Equal("1.50", XMLUtil.DecimalStringOrEmpty(1.50m));
            // TidyString wraps each slash in double quotes: a/b becomes a"/"b.
            Assert.Equal("a\"/\"b", XMLUtil.TidyString("a/b"));
        }
    }
}
