/*
 * Static helpers that read typed values from XmlNode text and attributes and write dates and
 * decimals as XML strings. Missing attributes or empty text give a default or null. Numeric
 * readers ask Util.IsNumericEnUS before parsing with the culture-invariant XmlConvert. The two
 * DateTimeValue readers share one rewrite that turns compact or dotted date-time text into the
 * yyyy-MM-ddTHH:mm:ss shape that XmlConvert accepts.
 */
using System;
using System.Linq;
using System.Xml;

namespace Quavozo.Utility
{
	public class XMLUtil
	{
		public static string GetAttributeValue(XmlNode n, string attribute)
		{
			return XMLUtil.GetAttributeValue(n, attribute, "");
		}

		/// <summary>
		/// n.Attributes is null for nodes other than elements, so n must be an element; a missing
		/// attribute yields defaultValue.
		/// </summary>
		public static string GetAttributeValue(XmlNode n, string attribute, string defaultValue)
		{
			XmlAttribute a = null;
			a = n.Attributes[attribute];
			if (a == null)
			{
				return defaultValue;

			}
			return a.Value;
		}

		public static string DateStringUTC(DateTime d)
		{
			// ToUniversalTime treats Unspecified and Local values as local time and shifts them,
			// and the output has no offset or Z suffix.
			return System.Xml.XmlConvert.ToString(d.ToUniversalTime(), "yyyy-MM-ddTHH:mm:ss");
		}

		public static string DateTimeString(DateTime d)
		{
			return System.Xml.XmlConvert.ToString(d, "yyyy-MM-ddTHH:mm:ss");
		}

		public static String DateTimeString(DateTime? d)
		{
			if (d == null)
				return ""; 
			return Quavozo.Utility.XMLUtil.DateTimeString(d.Value);
		}

		public static String DecimalStringOrEmpty(decimal? d)
		{
			if (d == null)
			{
				return "";
			}
			return System.Xml.XmlConvert.ToString(d.Value);
		}

		public static bool BoolValue(XmlNode n)
		{
			return XMLUtil.BoolValue(n, false);
		}

		public static bool BoolValue(XmlNode n, bool defaultValue)
		{
			// Only TRUE in any letter case gives true; any other non-empty text, such as 1 or yes,
			// gives false.
			if (n.InnerText == null || n.InnerText == "")
			{
				return defaultValue;
			}
			if (n.InnerText.ToUpper() == "TRUE")
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static bool? BoolValueOrNull(XmlNode n)
		{
			if (n.InnerText == null || n.InnerText == "")
			{
				return null;
			}
			if (n.InnerText.ToUpper() == "TRUE")
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static object DateValue(XmlNode n)
		{
			return DateValue(n, null);
		}

		public static object DateValue(XmlNode n, object defaultValue)
		{
			if (n.InnerText == null)
			{
				return defaultValue;
			}
			if (n.InnerText == "")
			{
				return defaultValue;
			}
			// The result is a boxed DateTime with no kind conversion; text that XmlConvert cannot
			// read throws FormatException.
			return System.Xml.XmlConvert.ToDateTime(n.InnerText, XmlDateTimeSerializationMode.Unspecified);
		}

		public static decimal DecimalValue(XmlNode n)
		{
			return DecimalValue(n, 0);
		}

		public static decimal DecimalValue(XmlNode n, decimal defaultValue)
		{
			if (Quavozo.Utility.Util.IsNumericEnUS(n.InnerText))
			{
				// Commas become dots because XmlConvert reads only the invariant dot, so 1,5
				// parses as 1.5.
				return System.Xml.XmlConvert.ToDecimal(n.InnerText.Replace(',', '.'));
			}
			else
			{
				return defaultValue;
			}
		}

		public static decimal? DecimalValueOrNull(XmlNode n)
		{
			if (Quavozo.Utility.Util.IsNumericEnUS(n.InnerText))
			{
				return System.Xml.XmlConvert.ToDecimal(n.InnerText.Replace(',', '.'));
			}
			else
			{
				return null;
			}
		}

		public static int IntegerValue(XmlNode n)
		{
			return XMLUtil.IntegerValue(n, 0);
		}

		public static int IntegerValue(XmlNode n, int defaultValue)
		{
			if (Quavozo.Utility.Util.IsNumericEnUS(n.InnerText))
			{
				// Math.Round rounds halves to even by default, so 2.5 gives 2 and 3.5 gives 4.
				return (int)Math.Round(System.Xml.XmlConvert.ToDecimal(n.InnerText.Replace(',', '.')));
			}
			else
			{
				return defaultValue;
			}
		}

		public static int? IntegerValueOrNull(XmlNode n)
		{
			if (Quavozo.Utility.Util.IsNumericEnUS(n.InnerText))
			{
				return (int)Math.Round(System.Xml.XmlConvert.ToDecimal(n.InnerText.Replace(',', '.')));
			}
			else
			{
				return null;
			}
		}

		public static DateTime DateTimeValue(XmlNode n)
		{
			string v = n.InnerText;
			if (v == "")
			{
				return new DateTime();
			}
			try
			{
				v = v.Replace(" ", "");

				// Only the first 18 characters have dots changed to colons. In
				// yyyy-MM-ddTHH.mm.ss.fff the dots at positions 13 and 16 become colons, while the
				// fraction's dot stays.
				if (v.Length > 18)
					v = v.Substring(0, 18).Replace(".", ":") + v.Substring(18);
				else
					v = v.Substring(0, v.Length).Replace(".", ":");
				if (v.StartsWith("T"))
					v = "1901-01-01" + v;
				// Two-digit years get the 20 prefix: six digits yyMMdd, yy-MM-dd, or twelve plain
				// digits yyMMddHHmmss.
				if (v.Length == 6 || (v.Length == 8 && v.Contains("-")) || (v.Length == 12 && !v.Contains("-") && !v.Contains(":")))
					v = "20" + v;

				// Dashes go in at 4 and 7, so fourteen digits yyyyMMddHHmmss become
				// yyyy-MM-ddHHmmss.
				if (!v.Contains("-") && v.Length >= 8)
					v = v.Insert(4, "-").Insert(7, "-");

				// That 16-character text gets T at 10, and the next step adds colons at 13 and 16,
				// giving yyyy-MM-ddTHH:mm:ss.
				if (v.Length > 10 && !v.Contains("T"))
					v = v.Insert(10, "T");

				if (!v.Contains(":") && v.Length >= 17)
					v = v.Insert(13, ":").Insert(16, ":");

				return System.Xml.XmlConvert.ToDateTime(v, XmlDateTimeSerializationMode.Unspecified);
			}
			catch
			{
				// Any failure while rewriting or parsing gives default(DateTime), the same result
				// as empty text.
				return new DateTime();
			}
		}

		public static DateTime? DateTimeValueOptional(XmlNode n)
		{
			string v = n.InnerText;
			if (v == "")
			{
				return null;
			}
			try
			{
				v = v.Replace(" ", "");

				if (v.Length > 18)
					v = v.Substring(0, 18).Replace(".", ":") + v.Substring(18);
				else
					v = v.Substring(0, v.Length).Replace(".", ":");
				if (v.StartsWith("T"))
					v = "1900-01-01" + v;
				if (v.Length == 6 || (v.Length == 8 && v.Contains("-")) || (v.Length == 12 && !v.Contains("-") && !v.Contains(":")))
					v = "20" + v;

				if (!v.Contains("-") && v.Length >= 8)
					v = v.Insert(4, "-").Insert(7, "-");

				if (v.Length > 10 && !v.Contains("T"))
					v = v.Insert(10, "T");

				if (!v.Contains(":") && v.Length >= 17)
					v = v.Insert(13, ":").Insert(16, ":");

				return System.Xml.XmlConvert.ToDateTime(v, XmlDateTimeSerializationMode.Unspecified);
			}
			catch
			{
				// Only empty text yields null; a parse failure returns default(DateTime).
				return new DateTime();
			}
		}

		public static int AttributeIntegerValue(XmlNode n, string name)
		{
			return XMLUtil.AttributeIntegerValue(n, name, 0);
		}

		public static int AttributeIntegerValue(XmlNode n, string name, int defaultValue)
		{
			if (n.Attributes[name] == null)
			{
				return defaultValue;
			}
			if (Quavozo.Utility.Util.IsNumericEnUS(n.Attributes[name].Value))
			{
				return System.Xml.XmlConvert.ToInt32(n.Attributes[name].Value);
			}
			else
			{
				return defaultValue;
			}
		}

		public static string AttributeStringValue(XmlNode n, string name)
		{
			return XMLUtil.AttributeStringValue(n, name, "");
		}

		public static string AttributeStringValue(XmlNode n, string name, string defaultValue)
		{
			if (n.Attributes[name] == null)
			{
				return defaultValue;
			}
			return n.Attributes[name].Value;
		}

		public static bool AttributeBoolValue(XmlNode n, string name)
		{
			return XMLUtil.AttributeBoolValue(n, name, false);
		}

		public static bool AttributeBoolValue(XmlNode n, string name, bool defaultValue)
		{
			if (n.Attributes[name] == null)
			{
				return defaultValue;
			}
			// XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws FormatException on
			// other text.
			return System.Xml.XmlConvert.ToBoolean(n.Attributes[name].Value);
		}

		public static string TidyString(string InnerXml)
		{
			// Each slash is wrapped in double quotes, so a/b becomes a"/"b.
			InnerXml = InnerXml.Replace("/", "\"/\"");
			return InnerXml;
		}
	}
}
