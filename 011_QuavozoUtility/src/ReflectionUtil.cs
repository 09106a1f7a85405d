/*
 * Resolves dotted member paths such as "company.people[2].name" against an object graph by
 * reflection, then reads or writes the final member. SplitString breaks the path into segments.
 * GetObject resolves each segment through cached PropertyInfo/FieldInfo lookups, and GetIndexValue
 * handles segments that carry a bracketed index. GetObjectData and SetObjectData walk the segments
 * from the root object and give up as soon as a step yields null. OpenComparer uses GetObjectData
 * to sort objects by a comma-separated list of paths, each ascending or descending.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Quavozo.Utility
{
    /// <summary>
    /// Description of ReflectionUtil.
    /// </summary>
    public class ReflectionUtil
    {
        private static ConcurrentDictionary<string, Delegate> setters = new ConcurrentDictionary<string, Delegate>();
        /// <summary>
        /// Caches of property and field lookups keyed by "FullName:name". A miss is stored as null
        /// too, so a type without the member is not reflected over again on the next call.
        /// </summary>
        private static ConcurrentDictionary<string, PropertyInfo> _propertyInfos = new ConcurrentDictionary<string, PropertyInfo>();
        private static ConcurrentDictionary<string, FieldInfo> _fieldInfos = new ConcurrentDictionary<string, FieldInfo>();
        private static ConcurrentDictionary<string, Delegate> getters = new ConcurrentDictionary<string, Delegate>();

        /// <summary>
        /// Splits a member path on dots that lie outside square brackets. For example,
        /// "company.people['a.b'].name" gives "company", "people['a.b']" and "name". Empty
        /// segments, such as the one in "a..b", are dropped. A comparison like "Sum &gt;= 100" is
        /// cut off first, so only "Sum" is split and the compared value never appears among the
        /// segments.
        /// </summary>
        public static List<string> SplitString(string str)
        {
            var list = new List<string>();
            bool squereBracketOpened = false;
            int startIndex = 0;

            // Handle expressions with comparison operators (e.g., "Field > 40", "Sum >= 100")
            // Extract the part before the operator
            if (str.IndexOfAny("<>=".ToCharArray()) != -1)
            {
                // Handle two-character operators first
                if (str.Contains(">="))
                    str = str.Substring(0, str.IndexOf(">=")).Trim();
                if (str.Contains("<="))
                    str = str.Substring(0, str.IndexOf("<=")).Trim();
                else if (str.Contains("<>"))
                    str = str.Substring(0, str.IndexOf("<>")).Trim();
                else if (str.Contains("!="))
                    str = str.Substring(0, str.IndexOf("!=")).Trim();
                // Handle single-character operators
                else if (str.Contains("="))
                    str = str.Substring(0, str.IndexOf("=")).Trim();
                else if (str.Contains(">"))
                    str = str.Substring(0, str.IndexOf(">")).Trim();
                else if (str.Contains("<"))
                    str = str.Substring(0, str.IndexOf("<")).Trim();
            }

            // A path with no brackets or dots is returned as a single segment; an empty string
            // gives one empty segment.
            if (str.IndexOfAny("[].".ToCharArray()) != -1)
            {
                for (int i = 0; i < str.Length; i++)
                {
                    char ch = str[i];
                    // The bracket flag only suppresses splitting. The brackets stay in the segment
                    // so GetKeyAndIndex can later separate the name from the index.
                    if (ch == '[')
                    {
                        squereBracketOpened = true;
                    }
                    else if (ch == ']')
                    {
                        squereBracketOpened = false;
                    }
                    else if (ch == '.' && !squereBracketOpened)
                    {
                        // Takes the text between the previous separator and this dot, and
                        // startIndex then moves past the dot.
                        string memberName = str.Substring(startIndex, (i - startIndex));
                        if (memberName.Length > 0)
                        {
                            list.Add(memberName);
                        }

                        startIndex = i + 1;
                    }
                }

                // The part after the last unbracketed dot has no separator after it, so it is
                // added here once the loop ends.
                string lastMemberName = str.Substring(startIndex);
                if (lastMemberName.Length > 0)
                {
                    list.Add(lastMemberName);
                }
            }
            else
            {
                list.Add(str);
            }

            return list;
        }

        /// <summary>
        /// Reads the value at path one segment at a time, and each result becomes the object for
        /// the next segment. Returns null when any step, including the last, finds no matching
        /// member or yields null. With numericNullableTypeAsZero set, a null int? or decimal?
        /// property gives 0 instead.
        /// </summary>
        public static object GetObjectData(object obj, string path, bool numericNullableTypeAsZero)
        {
            object tmpObject = null;

            List<string> members = SplitString(path);

            tmpObject = obj;
            foreach (string member in members)
            {
                tmpObject = GetObject(tmpObject, member, numericNullableTypeAsZero);
                if (tmpObject == null)
                {
                    return null;
                }
            }

            return tmpObject;
        }

        /// <summary>
        /// Set the value of member in an object if exists. This function should be used instead of SetValue
        /// because it can set the value of a member in an object with a specified path.
        /// </summary>
        /// <param name="obj">the object that contains the member with name specified in path parameter</param>
        /// <param name="path">the path to locate the member from the object specified. Examples:
        /// - path="name" ==> get/set name
        /// - path="company" ==> get/set company
        /// - path="company.name" => get/set the name inside company
        /// - path="company.people[2].name" ==> get/set the name in the second (index 2) displayed in people array
        /// - path="compony.people['PersonID']" ==> get/set the people in that has a primary PersonID 
        /// </param>
        /// <param name="numericNullableTypeAsZero">if set to true, it will automatically return 0 if the member is numeric type and null</param>
        /// <param name="value">The value to set to the specified member</param>
        /// <returns>true if successful, false otherwise</returns>
        public static bool SetObjectData(object obj, string path, bool numericNullableTypeAsZero, object value)
        {
            object tmpObject = null;

            List<string> members = SplitString(path);

            tmpObject = obj;
            // Walks every segment except the last, so tmpObject ends as the object that owns the
            // member to write. For example, "company.name" resolves "company" here and writes
            // "name" below.
            for (int i = 0; i < members.Count - 1; i++)
            {
                tmpObject = GetObject(tmpObject, members[i], numericNullableTypeAsZero);
                if (tmpObject == null)
                {
                    return false;
                }
            }

            // The final segment is looked up both as a field and as a property on the owner's
            // runtime type. A field is written first, and then a property of that name is checked
            // as well.
            FieldInfo field = GetFieldInfo(tmpObject.GetType(), members[members.Count - 1]);
            if (field != null)
            {
                field.SetValue(tmpObject, value);
            }

            PropertyInfo property = GetPropertyInfo(tmpObject.GetType(), members[members.Count - 1]);
            if (property != null)
            {
                // A property without a setter makes the call return false.
                if (property.SetMethod != null)
                {
                    property.SetValue(tmpObject, value);
                }
                else
                {
                    // the setter method doesn't exist
                    return false;
                }
            }

            // True when a field was written or a writable property was found; false when the owner
            // has neither member of that name.
            return field != null || property != null;
        }

        /// <summary>
        /// Returns the declared type of a public property of obj's runtime type or, failing that,
        /// of a public field. Returns null for a null object or an unknown name. Unlike the path
        /// methods, it takes one plain name and bypasses the caches.
        /// </summary>
        public static Type GetMemberType(object obj, string name)
        {
            PropertyInfo propertyInfo = null;
            FieldInfo fieldInfo = null;

            Type objType = null;

            if (obj == null) return null;

            objType = obj.GetType();

            propertyInfo = objType.GetProperty(name);
            if (propertyInfo != null)
            {
                return propertyInfo.PropertyType;
            }

            fieldInfo = objType.GetField(name);
            return fieldInfo != null ? fieldInfo.FieldType : null;
        }

        /// <summary>
        /// Looks up a public property through the shared cache. The key includes the type's full
        /// name, so the same member name on two types is cached separately.
        /// </summary>
        private static PropertyInfo GetPropertyInfo(Type t, string name)
        {
            string key = t.FullName + ":" + name;
            if (!_propertyInfos.ContainsKey(key)) _propertyInfos[key] = t.GetProperty(name);
            return _propertyInfos[key];
        }

        /// <summary>
        /// Field counterpart of GetPropertyInfo, with its own cache keyed the same way.
        /// </summary>
        private static FieldInfo GetFieldInfo(Type t, string name)
        {
            string key = t.FullName + ":" + name;
            if (!_fieldInfos.ContainsKey(key)) _fieldInfos[key] = t.GetField(name);
            return _fieldInfos[key];
        }

        /// <summary>
        /// Get the member with the specified name in an object. The member could be an object, a primitive
        /// type member (int, string, etc) or an array member
        /// </summary>
        /// <param name="obj">the object that contains the member with name specified in name parameter</param>
        /// <param name="name">the name of the member to find (case sensitive). Examples:
        /// - name="name" ==> returns string
        /// - name="company" ==> return company object reference
        /// - name="customers[2]" ==> returns the third object in the customers array</param>
        /// <param name="numericNullableTypeAsZero">if set to true, it will automatically return 0 if the member is numeric type and null</param>
        /// <returns>the object who wanted to find</returns>
        private static object GetObject(object obj, string name, bool numericNullableTypeAsZero)
        {

            Type objType = null;
            string key = null;
            string index = null;



            // Resolves one segment against obj, trying properties before fields, so a property
            // hides a field of the same name. A bracketed segment such as "customers[2]" goes to
            // GetIndexValue with key "customers" and index "2".
            if (obj == null) return null;

            objType = obj.GetType();

            // Get the key and index if this member is an indexed member
            GetKeyAndIndex(name, ref key, ref index);

            PropertyInfo propertyInfo = GetPropertyInfo(objType, key);
            if (propertyInfo != null)
            {
                // GetKeyAndIndex sets index to "" for an unbracketed segment, so a non-empty index
                // means indexed access.
                if (index != "")
                {
                    return GetIndexValue(obj, key, index);
                }

                Type propertyType = propertyInfo.PropertyType;

                object value = propertyInfo.GetValue(obj, null);

                // Only int? and decimal? are mapped to zero. A null property of any other type
                // does not return here, so the lookup goes on to fields of the same name.
                if (numericNullableTypeAsZero && value == null)
                {
                    // if the member type is numeric and return null, return zero instead
                    if (propertyType == typeof(int?))
                    {
                        return 0;
                    }
                    else if (propertyType == typeof(decimal?))
                    {
                        return decimal.Zero;
                    }
                }
                else
                {
                    return value;
                }
            }

            FieldInfo fieldInfo = GetFieldInfo(objType, key);
            if (fieldInfo != null)
            {
                if (index != "")
                {
                    return GetIndexValue(obj, key, index);
                }
                else
                {
                    return fieldInfo.GetValue(obj);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the element that index selects from the member key of obj. The member's value
        /// comes from a field or from a parameterless property; when the property itself takes
        /// index parameters, obj is indexed directly. Any exception along the way, such as an
        /// out-of-range index or a missing member, makes the method return null.
        /// </summary>
        private static object GetIndexValue(object obj, string key, string index)
        {
            PropertyInfo propertyInfo = null;
            FieldInfo fieldInfo = null;
            Type objType = null;
            object value = null;

            try
            {
                objType = obj.GetType();

                propertyInfo = GetPropertyInfo(objType, key);
                if (propertyInfo == null)
                {
                    // index is a field
                    fieldInfo = GetFieldInfo(objType, key);
                    value = fieldInfo.GetValue(obj);
                }
                else
                {
                    // index is a property
                    if (propertyInfo.GetIndexParameters().Length == 0)
                    {
                        value = propertyInfo.GetValue(obj, null);
                    }
                    else
                    {
                        // For a property with index parameters, the collection being indexed is
                        // obj itself, so the call below goes to obj's default member.
                        value = obj;
                    }
                }

                // Only base types are checked, not the value's own type, and they are matched by
                // name. A match is copied into a List<object> so it can be indexed by position
                // below.
                bool isObservableCollection = false;
                Type type = value.GetType();
                while (type.BaseType != null)
                {
                    type = type.BaseType;
                    if (type.Name.Contains("ObservableCollection"))
                    {
                        isObservableCollection = true;
                        break;
                    }
                }
                if (isObservableCollection && value is IEnumerable)
                {
                    var values = new List<object>();
                    foreach (var defaultValue in (IEnumerable)value)
                    {
                        values.Add(defaultValue);
                    }
                    value = values;
                }

                // A numeric index on a list selects by position, so "people[2]" returns the third
                // element. An empty list yields the integer 0 instead of an element. A non-numeric
                // index falls through to the default-member call.
                if (value is IList && value != null)
                {
                    IList list = value as IList;

                    int iIndex;
                    if (int.TryParse(index, out iIndex))
                    {
                        if (list.Count == 0)
                        {
                            return 0;
                        }

                        return ((IList)value)[iIndex];
                    }
                }

                // Invokes the member that the value's type marks as default, passing the index
                // converted by GetTypedIndex. This is how a key such as "people['PersonID']"
                // reaches an indexer.
                return value.GetType().InvokeMember ("", BindingFlags.IgnoreCase | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod | BindingFlags.GetField | BindingFlags.GetProperty | BindingFlags.ExactBinding | BindingFlags.OptionalParamBinding | BindingFlags.IgnoreReturn, null, value, new object[] { GetTypedIndex(index) } );
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Splits a segment at its first "[" and first "]". "people[2]" gives key "people" and
        /// index "2", while "people['ID']" keeps the quotes in index. Without both brackets, key is
        /// the whole name and index is "".
        /// </summary>
        private static void GetKeyAndIndex(string name, ref string key, ref string index)
        {
            int indexStart = 0;
            int indexEnd = 0;

            indexStart = name.IndexOf("[");
            indexEnd = name.IndexOf("]");

            if (indexStart != -1 & indexEnd != -1)
            {
                key = name.Substring(0, indexStart);
                index = name.Substring(indexStart + 1, indexEnd - indexStart - 1);
            }
            else
            {
                key = name;
                index = "";
            }
        }

        /// <summary>
        /// 'This function checks if the index value is numeric or string by checking the quotes. If there is no quote, this 
        /// function assumes that it is a numeric index
        /// </summary>
        private static object GetTypedIndex(string index)
        {
            if (Util.IsNumeric(index))
            {
                return Convert.ToInt32(index);
            }
            else
            {
                // Only the outer quote characters are trimmed, so 'PersonID' and "PersonID" both
                // become PersonID.
                return Convert.ToString(index).Trim('\'', '"');
            }
        }

        /// <summary>
        /// Compares two objects by the values at one or more member paths named in an order string
        /// like "Name, Company.Size DESC". It implements the non-generic IComparer, so it can be
        /// passed to ArrayList.Sort.
        /// </summary>
        public class OpenComparer : IComparer
        {

            /// <summary>
            /// One sort key: a member path and its direction, which is ascending unless DESC
            /// follows.
            /// </summary>
            private struct OrderPair
            {
                public string Field;
                public Directions Direction;
                public OrderPair(string _field)
                {
                    Field = _field;
                    Direction = Directions.Ascending;
                }

                public OrderPair(string _field, Directions _direction)
                {
                    Field = _field;
                    Direction = _direction;
                }

                public enum Directions
                {
                    Ascending = 1,
                    Descending = 2
                }
            }

            private string mOrderBy;
            /// <summary>
            /// Setting OrderBy re-parses it at once, so a comparer given a new order string drops
            /// the old keys.
            /// </summary>
            public string OrderBy
            {
                get { return mOrderBy; }
                set
                {
                    mOrderBy = value;
                    InitOrderPairs();
                }
            }

            private ArrayList mOrderPairs = new ArrayList();

            public OpenComparer(string _orderBy)
            {
                OrderBy = _orderBy;
            }

            /// <summary>
            /// Parses mOrderBy into mOrderPairs. Entries are separated by commas, and each is a
            /// path optionally followed by a space and a direction. Only "DESC", in any letter
            /// case, makes an entry descending. For example, "Name, Age desc" gives Name ascending,
            /// then Age descending.
            /// </summary>
            private void InitOrderPairs()
            {
                string[] orderPairs = null;
                string[] orderPair = null;
                OrderPair order = default(OrderPair);

                orderPairs = mOrderBy.Split(Convert.ToChar(","));
                mOrderPairs.Clear();
                for (int c = 0; c < orderPairs.Length; c++)
                {
                    orderPair = orderPairs[c].Trim().Split(Convert.ToChar(" "));
                    if (!(orderPair.Length == 0))
                    {
                        order = new OrderPair(orderPair[0]);
                        if (orderPair.Length > 1)
                        {
                            if (orderPair[1].ToUpper() == "DESC")
                            {
                                order.Direction = OrderPair.Directions.Descending;
                            }
                        }
                        mOrderPairs.Add(order);
                    }
                }

            }

            /// <summary>
            /// Compares key by key in the given order. The first key whose values differ decides,
            /// and values equal on every key give 0. A descending key flips the sign, so a
            /// CompareTo result of -1 becomes 1.
            /// </summary>
            public int Compare(object x, object y)
            {
                object xValue = null;
                object yValue = null;
                int result = 0;

                foreach (OrderPair order in mOrderPairs)
                {
                    // Paths are resolved with numericNullableTypeAsZero off, so a null int? stays
                    // null and sorts before any value.
                    xValue = GetObjectData(x, order.Field, false);
                    yValue = GetObjectData(y, order.Field, false);

                    result = CompareValues(xValue, yValue);

                    if (order.Direction == OrderPair.Directions.Descending)
                    {
                        result *= -1;
                    }
                    if (result != 0)
                    {
                        break;
                    }
                }

                return result;
            }

            /// <summary>
            /// Null sorts before non-null, and two nulls are equal. Otherwise x's CompareTo
            /// decides. Values that are not IComparable, or whose CompareTo throws (as it does for
            /// two values of different types), count as equal.
            /// </summary>
            private int CompareValues(object xValue, object yValue)
            {
                try
                {

                    if (xValue == null & yValue == null)
                    {
                        return 0;
                    }
                    else if (xValue == null & yValue != null)
                    {
                        return -1;
                    }
                    else if (xValue != null & yValue == null)
                    {
                        return 1;
                    }
                    else
                    {
                        if (xValue is IComparable)
                        {
                            return ((IComparable)xValue).CompareTo(yValue);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
    }
}
