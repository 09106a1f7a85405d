/*
 * Gives Util's CheckFor conversions an extension-method form, so any object, such as a DataRow
 * cell, can be converted in place, as in row["X"].CheckForNullInteger(). Each method passes its
 * value unchanged to the Util method of the same name and returns that method's result, so
 * behaviour on null, DBNull or a value of the wrong type is exactly Util's.
 */
using System;

namespace Quavozo.Utility
{
    public static class ObjectExtensions
    {
        public static int CheckForNullInteger(this object value)
        {
            return Util.CheckForNullInteger(value);
        }

        public static int? CheckForNullableInteger(this object value)
        {
            return Util.CheckForNullableInteger(value);
        }

        public static decimal CheckForNullDecimal(this object value)
        {
            return Util.CheckForNullDecimal(value);
        }

        public static decimal? CheckForNullableDecimal(this object value)
        {
            return Util.CheckForNullableDecimal(value);
        }

        public static string CheckForNullString(this object value)
        {
            return Util.CheckForNullString(value);
        }

        public static string CheckForNullableString(this object value)
        {
            return Util.CheckForNullableString(value);
        }

        public static DateTime? CheckForNullableDate(this object value)
        {
            return Util.CheckForNullableDate(value);
        }

        public static bool? CheckForNullableBoolean(this object value)
        {
            return Util.CheckForNullableBoolean(value);
        }
    }
}
