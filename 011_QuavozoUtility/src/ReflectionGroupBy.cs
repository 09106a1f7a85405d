/*
 * Groups the items of a list by the values of named fields and aggregates other named members per
 * group. Aggregation is a sum, a count, or text joined by newline, space or comma. Each member is
 * read by name through ReflectionUtil.GetObjectData. The string overload of GroupBy parses
 * comma-separated field names and specs such as "SUM(Price) AS Total" into ValueData. The array
 * overload then files each item, wrapped in a ValueContainer, under its key in _data, and
 * GetGroupedValues folds each group into one ValueResult. Groups collected in _data stay between
 * calls; only the string overload clears them first.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Quavozo.Utility
{
    public class ReflectionGroupBy
    {
        /// <summary>
        /// Maps each group key to an ArrayList of the ValueContainers whose field values produced
        /// that key, kept in input order.
        /// </summary>
        private Hashtable _data = new Hashtable();
        private Hashtable _values = new Hashtable();

        /// <summary>
        /// One named member read from an item; ValueData is set only for aggregated values, not for
        /// grouping fields.
        /// </summary>
        public class ValuePair
        {
            public string Key;
            public object Value;
            public ValueData ValueData;
        }

        public class ValueContainer
        {
            private ArrayList _values = new ArrayList();
            private ArrayList _fields = new ArrayList();

            /// <summary>
            /// Reads all grouping fields first and then all aggregated members from the same item,
            /// keeping the order given in each array.
            /// </summary>
            public ValueContainer(object o, string[] fields, ValueData[] values)
            {
                CreateFields(o, fields);
                CreateValues(o, values);
            }

            public ValuePair GetValue(int index)
            {
                return (ValuePair)_values[index];
            }

            public int ValueCount => _values.Count;

            public ValuePair GetField(int index)
            {
                return (ValuePair)_fields[index];
            }

            public int FieldCount => _fields.Count;

            /// <summary>
            /// Joins the field values with "-" in field order. For example, values "North" and 2020
            /// build "-North-2020", and dropping the first character leaves "North-2020". A null
            /// value converts to empty text. With no fields the key is empty, so every item falls
            /// into one group.
            /// </summary>
            public string Key
            {
                get
                {
                    string str = "";
                    foreach (ValuePair field in _fields)
                        str = str + "-" + Convert.ToString(field.Value);
                    if (str.Length > 0)
                        str = str.Substring(1);
                    return str;
                }
            }

            private bool CreateFields(object o, string[] fields)
            {
                ValuePair pair = null;

                for (var idx = 0; idx < fields.Length; idx++)
                {
                    pair = new ValuePair();
                    pair.Key = fields[idx];
                    pair.Value = ReflectionUtil.GetObjectData(o, pair.Key, false);
                    _fields.Add(pair);
                }

                return true;
            }

            private void CreateValues(object o, ValueData[] values)
            {
                ValuePair pair = null;

                for (var idx = 0; idx < values.Length; idx++)
                {
                    pair = new ValuePair();
                    pair.Key = values[idx].Name;
                    pair.ValueData = values[idx];
                    pair.Value = ReflectionUtil.GetObjectData(o, pair.Key, false);
                    _values.Add(pair);
                }
            }
        }

        /// <summary>
        /// Adds to whatever _data already holds, so two calls without clearing merge both lists
        /// into the same groups.
        /// </summary>
        private bool LoadValues(IEnumerable list, string[] fields, ValueData[] values)
        {
            ValueContainer container = null;
            string key = null;

            foreach (object o in list)
            {
                container = new ValueContainer(o, fields, values);
                key = container.Key;
                // The first item with a new key creates the group's list; later items with that
                // key join it.
                if (_data.Contains(key) == false)
                    _data[key] = new ArrayList();

                ((ArrayList)_data[key]).Add(container);
            }

            return true;
        }

       /// <summary>
       /// Groups come out in Hashtable enumeration order, which need not match the order in which
       /// keys were first seen.
       /// </summary>
       public ArrayList GetGroupedValues()
        {
            var lst = new ArrayList();
            IDictionaryEnumerator e;
            var idx = 0;

            ValueContainer container;
            Hashtable data;
            ValueResult result;

            ArrayList values;
            ValuePair value = null;

            e = _data.GetEnumerator();
            while (e.MoveNext())
            {
                values = ((ArrayList)e.Value);
                data = new Hashtable();
                result = new ValueResult();

                for (idx = 0; idx < values.Count; idx++)
                {
                    container = (ValueContainer)values[idx];
                    // The first container supplies the group's field values, which are the same
                    // for every member because they make up its key. It also seeds each target.
                    if (idx == 0)
                    {
                        for (var columnIdx = 0; columnIdx < container.FieldCount; columnIdx++)
                        {
                            value = container.GetField(columnIdx);
                            // Hashtable.Add throws ArgumentException if the same field name is
                            // listed twice. Likewise, two specs with the same target name make the
                            // Values.Add below throw.
                            result.Fields.Add(value.Key, value.Value);
                        }

                        for (var columnIdx = 0; columnIdx < container.ValueCount; columnIdx++)
                        {
                            value = container.GetValue(columnIdx);
                            // Sum and Count targets start at int 0, so Sum on double or decimal
                            // converts that int start; append targets start as empty text.
                            result.Values.Add(value.ValueData.TargetName, value.ValueData.Method == ValueData.Methods.Sum || value.ValueData.Method == ValueData.Methods.Count ? (object)0 : "");
                        }
                    }

                    for (var columnIdx = 0; columnIdx < container.ValueCount; columnIdx++)
                    {
                        value = container.GetValue(columnIdx);
                        switch (value.ValueData.Method)
                        {
                            // Only int, double and decimal values are added; any other type,
                            // including null, leaves the total unchanged. The running total is
                            // converted to the type of the current value. For example, an int
                            // total of 3 followed by a double 1.5 becomes the double 4.5.
                            case ValueData.Methods.Sum:
                                if (value.Value is int ci)
                                    result.Values[value.ValueData.TargetName] = Convert.ToInt32(result.Values[value.ValueData.TargetName]) + ci;
                                else if (value.Value is double cd)
                                    result.Values[value.ValueData.TargetName] = Convert.ToDouble(result.Values[value.ValueData.TargetName]) + cd;
                                else if (value.Value is decimal cm)
                                    result.Values[value.ValueData.TargetName] = Convert.ToDecimal(result.Values[value.ValueData.TargetName]) + cm;
                                break;
                            case ValueData.Methods.Count:
                                // Counts every item in the group, whether its member value is null
                                // or not.
                                result.Values[value.ValueData.TargetName] = Convert.ToInt32(result.Values[value.ValueData.TargetName]) + 1;
                                break;
                            case ValueData.Methods.AppendNewLine:
                                if (value.Value != null)
                                {
                                    // A separator follows each value except the one from the
                                    // group's last item. For example, "a", "b" and "c" give
                                    // "a,b,c". Null values are skipped.
                                    if (idx < values.Count - 1)
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString() + Environment.NewLine;
                                    else
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString();
                                }

                                break;
                            case ValueData.Methods.AppendSpace:
                                if (value.Value != null)
                                {
                                    if (idx < values.Count - 1)
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString() + " ";
                                    else
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString();
                                }

                                break;
                            case ValueData.Methods.AppendComma:
                                if (value.Value != null)
                                {
                                    if (idx < values.Count - 1)
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString() + ",";
                                    else
                                        result.Values[value.ValueData.TargetName] = result.Values[value.ValueData.TargetName] + value.Value.ToString();
                                }
                                break;
                        }
                    }
                }

                // A group is only created when an item is added to it, so each result has its
                // fields and targets filled.
                lst.Add(result);
            }

            return lst;
        }

        /// <summary>
        /// Does not clear earlier groups, so results include anything already loaded into _data.
        /// </summary>
        public ArrayList GroupBy(IEnumerable list, string[] fields, ValueData[] values)
        {
            LoadValues(list, fields, values);

            return GetGroupedValues();
        }

        public ArrayList GroupBy(IEnumerable list, string fields, string values)
        {
            string[] works = null;
            string[] worksFields = null;
            ValueData work;
            var works2 = new ArrayList();

            // Clears groups left from an earlier call so the results come only from this list.
            _data.Clear();
            // Splits on commas without trimming, so "Region, Year" yields the field name " Year"
            // with its leading space.
            works = Regex.Split(fields, ",");
            worksFields = Regex.Split(values, ",");

            foreach (string str in worksFields)
            {
                work = new ValueData(str);
                // An entry without parentheses, such as the one of an empty list, has no target
                // and adds no value.
                if (work.TargetName != null)
                    works2.Add(work);
            }

            return GroupBy(list, works, (ValueData[])works2.ToArray(typeof(ValueData)));
        }

        public class ValueResult
        {
            public Hashtable Fields = new Hashtable();
            public Hashtable Values = new Hashtable();

            /// <summary>
            /// Returns null for a key not present.
            /// </summary>
            public object GetField(string key)
            {
                if (Fields.Contains(key))
                    return Fields[key];
                return null;
            }

            public object GetValue(string key)
            {
                if (Values.Contains(key))
                    return Values[key];
                return null;
            }

            /// <summary>
            /// Looks up grouping fields before aggregated values, so a field and a target with the
            /// same name resolve to the field.
            /// </summary>
            public object this[string key]
            {
                get
                {
                    if (Fields.Contains(key))
                        return Fields[key];
                    if (Values.Contains(key))
                        return Values[key];
                    return null;
                }
            }
        }

        /// <summary>
        /// One aggregation spec parsed from text of the form METHOD(Name) AS Target. Name is the
        /// member read from each item, and TargetName is the key the result is stored under.
        /// </summary>
        public class ValueData
        {
            public string Name;
            public Methods Method;
            public string TargetName;

            public Hashtable DistinctHelper = new Hashtable();

            public ValueData(string str)
            {
                var open = str.IndexOf("(");
                var close = str.IndexOf(")");
                // Text lacking either parenthesis leaves Name and TargetName null and Method at
                // its default, Sum.
                if ((open == -1) | (close == -1))
                    return;

                // Matching ignores case, but the text is not trimmed. So " count(Id)" with a
                // leading space does not match COUNT and, like any unknown method name, becomes
                // Sum.
                switch (str.Substring(0, open).ToUpper())
                {
                    case "SUM":
                        Method = Methods.Sum;
                        break;
                    case "COUNT":
                        Method = Methods.Count;
                        break;
                    case "APPENDNEWLINE":
                        Method = Methods.AppendNewLine;
                        break;
                    case "APPENDSPACE":
                        Method = Methods.AppendSpace;
                        break;
                    case "APPENDCOMMA":
                        Method = Methods.AppendComma;
                        break;
                    default:
                        Method = Methods.Sum;
                        break;
                }

                // Example "SUM(Price) AS Total": open is 3 and close is 9, so Name is "Price". The
                // text after ")" is " AS Total"; removing the exact uppercase " AS " and trimming
                // leaves "Total".
                Name = str.Substring(open + 1, close - open - 1);
                if (str.Length > close - 1)
                    TargetName = str.Substring(close + 1).Replace(" AS ", "").Trim();
                // Without an alias, as in "COUNT(Id)", the text after ")" is empty, so the target
                // takes the member name "Id".
                if (TargetName == "")
                    TargetName = Name;
            }

            public enum Methods
            {
                Sum,
                Count,
                AppendNewLine,
                AppendSpace,
                AppendComma
            }
        }
    }
}
