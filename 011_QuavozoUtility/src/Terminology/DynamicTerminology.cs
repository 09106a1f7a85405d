/*
 * Resolves tags to display text for one OFF_Id/DTT_Id pair, loading entries from an
 * ITerminologyLoader either all at once or lazily by tag prefix. Each tag maps to a TerminologyBag
 * holding either a plain value or values keyed by format string. Bags are passed into
 * String.Format, so a format item such as {0:xyz} picks the matching variant. StoreEntries
 * resolves link rows through GetValue while it stores, which can start further lazy loads. Unknown
 * tags come back unchanged.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Quavozo.Utility;
using System.Linq;
using System.Threading;

namespace Quavozo.Utility.Terminology
{
    /// <summary>
    /// Class: DynamicTerminology
    /// </summary>
    /// <remarks>
    /// Container class for Dynamic Terminology.
    /// Terminology is defined for defined profiles and profile titles.
    /// </remarks>
    public class DynamicTerminology
    {
        /// <summary>
        /// Holds either one neutral value or a set of values keyed by format; when both are
        /// present, ToString returns the neutral value.
        /// </summary>
        private class TerminologyBag : IFormattable
        {
            private string _neutralValue;
            public string Tag { get; set; }

            Dictionary<string, string> __formatedValues;
            bool _formatedValuesExist;
            /// <summary>
            /// Created on first access, which also sets _formatedValuesExist so ToString can test
            /// for values without creating the dictionary.
            /// </summary>
            public Dictionary<string, string> FormattedValues
            {
                get
                {
                    if (__formatedValues == null)
                    {
                        __formatedValues = new Dictionary<string, string>();
                        _formatedValuesExist = true;
                    }
                    return __formatedValues;
                }
            }

            public TerminologyBag()
            {
            }

            public TerminologyBag(string neutralValue)
            {
                _neutralValue = neutralValue;
            }

            public override string ToString()
            {
                if (_neutralValue != null)
                    return _neutralValue;

                // With no neutral value, the first stored formatted value is used; with neither,
                // Tag is returned, which StoreEntries does not set.
                if (_formatedValuesExist && this.FormattedValues.Count > 0)
                {
                    return this.FormattedValues.Values.First();
                }

                return this.Tag;
            }

            /// <summary>
            /// Called by String.Format for a {0:format} item: if the bag has a value under
            /// "plural", {0:plural} yields it, while {0} or an unknown format falls back to
            /// ToString.
            /// </summary>
            public string ToString(string format, IFormatProvider formatProvider)
            {
                if (format == null || !_formatedValuesExist || !this.FormattedValues.ContainsKey(format))
                    return this.ToString();
                else
                    return this.FormattedValues[format];
            }
        }

        private ConcurrentDictionary<string, TerminologyBag> _entries = new ConcurrentDictionary<string, TerminologyBag>();
        /// <summary>
        /// Tag prefixes already requested from the loader, marked before loading so a prefix that
        /// returns null is not requested again.
        /// </summary>
        private ConcurrentDictionary<string, bool> _loadedClasses = new ConcurrentDictionary<string, bool>();

        private int mOFF_Id;

        public int OFF_Id
        {
            get
            {
                return this.mOFF_Id;
            }
            set { mOFF_Id = value; }
        }

        private int mDTT_Id;

        public int DTT_Id
        {
            get
            {
                return this.mDTT_Id;
            }
        }

        private bool _completelyLoaded;

        private ITerminologyLoader _loader;

        public DynamicTerminology(int OFF_Id, int DTT_Id, ITerminologyLoader loader)
        {
            _loader = loader;
            mOFF_Id = OFF_Id;
            mDTT_Id = DTT_Id;
        }

        /// <summary>
        /// Both ids stay 0 here, so lazy prefix loading is skipped and only a full load fills
        /// entries.
        /// </summary>
        public DynamicTerminology(ITerminologyLoader loader)
        {
            _loader = loader;
        }

        /// <summary>
        /// Indexed value from Team's Idiom Terminology
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public string this[string tag]
        {
            get
            {
                return this.GetValue(tag);
            }
        }

        public string GetValueWithParam(string Tag, params object[] fields)
        {
            // Before any entry is stored, or when DTT_Id is 99, the tag and comma-joined fields
            // are returned; for example ("A", 1, 2) gives "A 1,2".
            if (this._entries.Count == 0 || this.DTT_Id == 99)
            {
                return Tag + " " + String.Join(",", fields);
            }

            string format = this.GetValue(Tag);
            // String fields naming a stored tag are replaced by their bag so the format item can
            // pick a variant; a placeholder index beyond the field count makes String.Format throw
            // FormatException.
            object[] p1 = fields.Select(field => this.GetParamValue(field)).ToArray<object>();
            return String.Format(format, p1);
        }

        private object GetParamValue(object field)
        {
            string check = field as string;
            if (check != null && this._entries != null && _entries.ContainsKey(check))
                return _entries[check];

            return field;
        }

        public string GetValue(string tag)
        {

            // Quick rejection.
            if (string.IsNullOrEmpty(tag))
                return string.Empty;

            // Dictionary not loaded.
            if (this._entries == null)
                return tag;

            if (this._entries.ContainsKey(tag))
            {
                return this._entries[tag].ToString();
            }

            // A miss triggers one load of the tag's prefix class, then the lookup is tried again.
            if (this._completelyLoaded == false)
            {
                this.LoadValuesForTagClass(tag);

                if (this._entries.ContainsKey(tag))
                {
                    return this._entries[tag].ToString();
                }
            }

            // We don't have the tag!
            // Return the tag back
            return tag;
        }

        private bool LoadValuesForTagClass(string tag)
        {

            // The prefix runs up to and including the first underscore, so "ABC_DEF" gives "ABC_".
            // A tag with no underscore gets IndexOf -1 and an empty prefix, and a leading
            // underscore keeps the whole tag.
            int index = tag.IndexOf("_");
            if (index != 0)
                tag = tag.Substring(0, index + 1);

            // If no OFF_Id or DTT_Id
            // If already loaded
            // If already completely loaded
            // BOUNCE!
            if (this.mOFF_Id == 0 || this.mDTT_Id == 0 || this._loadedClasses.ContainsKey(tag) || this._completelyLoaded)
            {
                return false;
            }

            this._loadedClasses[tag] = true;

            // StoreEntries may call GetValue for linked tags, which can recurse into this method
            // for other prefixes.
            List<DynamicTerminologyEntry> data = _loader.GetValues(mOFF_Id, mDTT_Id, tag);
            if (data == null)
            {
                return false;
            }

                this.StoreEntries(data);

            return true;

        }

        public void LoadTerminology()
        {
            // Runs the full load on a new thread and returns at once; a null base tag asks the
            // loader for every entry.
            Thread thd = new Thread(() => this.LoadTerminology_Worker(null));
            thd.Name = "LoadTerminology";
            thd.Start();
        }
        
        public void LoadTerminologyAndWait()
        {
            this.LoadTerminology_Worker();
        }

        private void LoadTerminology_Worker(string basetag = null)
        {
            List<DynamicTerminologyEntry> data = _loader.GetValues(mOFF_Id, mDTT_Id, basetag);

            if (data == null)
            {
                return;
            }

            this.StoreEntries(data);

            // Set only after a non-null full load; until then GetValue keeps loading prefixes
            // lazily, including while a background load is running.
            this._completelyLoaded = true;
        }

        private void StoreEntries(List<DynamicTerminologyEntry> entries)
        {
            foreach (var row in entries)
            {
                // A row with a value tag but no link tag treats DTV_Value as the tag to link to.
                if (row.DTL_ValueTag?.Length > 0 && row.DTL_LinkTag == null)
                    row.DTL_LinkTag = row.DTV_Value;

                string value;
                string format;
                if (row.DTL_LinkTag?.Length > 0)
                {
                    // Linked values are resolved now, with the value tag passed as the format
                    // argument; an unknown link stores whatever GetValue returns, which is the
                    // link tag text itself.
                    if (row.DTL_ValueTag?.Length > 0)
                        value = GetValueWithParam(row.DTL_LinkTag, new object[] { row.DTL_ValueTag });
                    else
                        value = this.GetValue(row.DTL_LinkTag);

                    format = string.Empty;
                }
                else
                {
                    value = row.DTV_Value;
                    format = row.DTV_Format;
                }

                // An existing tag gains another format variant under a lock on its bag; linked
                // rows add theirs under the empty format key.
                if (this._entries.ContainsKey(row.DTL_Tag))
                {
                    var existing = this._entries[row.DTL_Tag];
                    lock (existing)
                    {
                        existing.FormattedValues[format] = value;
                    }
                }
                else
                {
                    if (format.Length > 0)
                    {
                        // This is a formattable value.
                        var bag = new TerminologyBag();

                        // Reached with a value tag only when DTV_Value was empty, since otherwise
                        // the value tag would have made the row a link above.
                        if (!string.IsNullOrEmpty(row.DTL_ValueTag))
                        {
                            value = this.GetValue(row.DTL_ValueTag);
                        }

                        bag.FormattedValues[format] = value;
                        this._entries[row.DTL_Tag] = bag;
                    }
                    else
                    {

                        this._entries[row.DTL_Tag] = new TerminologyBag(value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Class: DynamicTerminologyEntry
    /// </summary>
    /// <remarks>
    /// DynamicTerminology Entry
    /// </remarks>
    public class DynamicTerminologyEntry
    {

        /// <summary>
        /// Terminology Tag
        /// </summary>
        public string DTL_Tag
        {
            get; set;
        }

        public string DTL_LinkTag
        {
            get; set;
        }

        public string DTL_ValueTag
        {
            get; set;
        }

        /// <summary>
        /// Base value of the terminology
        /// </summary>
        public string DTV_Value
        {
            get; set;
        }

        /// <summary>
        /// Format string matching the base value.
        /// </summary>
        public string DTV_Format
        {
            get; set;
        }

        public DynamicTerminologyEntry()
        {
        }

        public DynamicTerminologyEntry(DataRow dr)
        {
            // A DBNull tag makes this cast throw InvalidCastException.
            DTL_Tag = (string)dr["DTL_Tag"];
            DTL_LinkTag = Util.CheckForNullableString(dr["DTL_LinkTag"]);
            DTL_ValueTag = Util.CheckForNullableString(dr["DTL_ValueTag"]);
            // Link rows carry no value or format of their own, so both become empty strings.
            if (this.DTL_LinkTag == null)
            {
                DTV_Value = Util.CheckForNullString(dr["DTV_Value"]);
                DTV_Format = Util.CheckForNullString(dr["DTV_Format"]);
            }
            else
            {
                DTV_Value = string.Empty;
                DTV_Format = string.Empty;
            }
        }
    }
}
