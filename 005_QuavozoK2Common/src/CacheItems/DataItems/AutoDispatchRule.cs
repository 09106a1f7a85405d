/*
 * Models an auto-dispatch rule that belongs to a route, which is held in the base ParentId. The
 * rule ties a country, an optional city and a zip-code range or pattern to a hub, with an optional
 * time and day offset. Load fills it from a row, using nullable helpers for the optional columns,
 * and every setter notifies only on change. ROU_Name and Route resolve the route through the
 * shared Cache on each read when the route id is positive. CopyThis clones a rule with extra days
 * and, when the route resolves, rebuilds AUD_Time from the route date; MatchesZipCode decides
 * whether the rule applies to an address.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    public class AutoDispatchRule : DataItem
    {
        private AUT_AutoDispatchRuleType _AUD_AUT_Id;
        private int _AUD_HUB_Id;
        private int _AUD_COU_Id;
        private string _AUD_Like;
        private string _AUD_Start;
        private string _AUD_Stop;
        private string _AUD_City;
        private DateTime? _AUD_Time;
        private int? _AUD_PlusDays;
        /// <summary>
        /// Not read by Load; it is set only through IsSeparator and carried over by CopyThis.
        /// </summary>
        private bool _isSeparator;

        #region Property change handler for Client

        /// <summary>
        /// Backed by the base Id rather than by a field of its own.
        /// </summary>
        public int AUD_Id
        {
            get { return this.Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("AUD_Id");
                }
            }
        }

        /// <summary>
        /// Stored as the base ParentId, so the route is the parent of the rule; ROU_Id below is a
        /// read-only alias that CopyThis uses.
        /// </summary>
        public int AUD_ROU_Id
        {
            get { return this.ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("AUD_ROU_Id");
                }
            }
        }

        public int ROU_Id
        {
            get { return AUD_ROU_Id; }
        }

        public AUT_AutoDispatchRuleType AUD_AUT_Id
        {
            get { return _AUD_AUT_Id; }
            set
            {
                if (_AUD_AUT_Id != value)
                {
                    _AUD_AUT_Id = value;
                    OnPropertyChanged("AUD_AUT_Id");
                }
            }
        }

        public int AUD_HUB_Id
        {
            get { return _AUD_HUB_Id; }
            set
            {
                if (_AUD_HUB_Id != value)
                {
                    _AUD_HUB_Id = value;
                    OnPropertyChanged("AUD_HUB_Id");
                }
            }
        }

        public int AUD_COU_Id
        {
            get { return _AUD_COU_Id; }
            set
            {
                if (_AUD_COU_Id != value)
                {
                    _AUD_COU_Id = value;
                    OnPropertyChanged("AUD_COU_Id");
                }
            }
        }

        public string AUD_Like
        {
            get { return _AUD_Like; }
            set
            {
                if (_AUD_Like != value)
                {
                    _AUD_Like = value;
                    OnPropertyChanged("AUD_Like");
                }
            }
        }

        public string AUD_Start
        {
            get { return _AUD_Start; }
            set
            {
                if (_AUD_Start != value)
                {
                    _AUD_Start = value;
                    OnPropertyChanged("AUD_Start");
                }
            }
        }

        public string AUD_Stop
        {
            get { return _AUD_Stop; }
            set
            {
                if (_AUD_Stop != value)
                {
                    _AUD_Stop = value;
                    OnPropertyChanged("AUD_Stop");
                }
            }
        }

        public string AUD_City
        {
            get { return _AUD_City; }
            set
            {
                if (_AUD_City != value)
                {
                    _AUD_City = value;
                    OnPropertyChanged("AUD_City");
                }
            }
        }

        public DateTime? AUD_Time
        {
            get { return _AUD_Time; }
            set
            {
                if (_AUD_Time != value)
                {
                    _AUD_Time = value;
                    OnPropertyChanged("AUD_Time");
                }
            }
        }

        public int? AUD_PlusDays
        {
            get
            {
                return _AUD_PlusDays;
            }
            set
            {
                if (_AUD_PlusDays != value)
                {
                    _AUD_PlusDays = value;
                    OnPropertyChanged("AUD_PlusDays");
                }
            }
        }

        public bool IsSeparator
        {
            get { return _isSeparator; }
            set
            {
                if (_isSeparator != value)
                {
                    _isSeparator = value;
                    OnPropertyChanged("IsSeparator");
                }
            }
        }
        /// <summary>
        /// Looks the name up only for a positive route id, using this rule's OFF_Id; otherwise it
        /// returns an empty string rather than null.
        /// </summary>
        public string ROU_Name
        {
            get
            {
                if (AUD_ROU_Id > 0)
                {
                    return Cache.Routes.GetName(OFF_Id, AUD_ROU_Id);
                }
                return "";
            }
        }
        /// <summary>
        /// Performs a new cache lookup on every read and returns null when the route id is zero or
        /// negative.
        /// </summary>
        public Route Route
        {
            get
            {
                if (AUD_ROU_Id > 0)
                {
                    return Cache.Routes.GetSingle(OFF_Id, AUD_ROU_Id, true);
                }
                return null;
            }
        }

        /// <summary>
        /// Date and time use the current culture's short formats joined by " : "; when there is no
        /// time the header is empty.
        /// </summary>
        public string Header
        {
            get
            {
                if (AUD_Time != null)
                {
                    return AUD_Time.Value.Date.ToShortDateString() + " : " + AUD_Time.Value.ToShortTimeString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Holds only the time of day, unlike Header, so rules on different days can share a Name.
        /// </summary>
        public override string Name
        {
            get
            {
                if (AUD_Time != null)
                {
                    return AUD_Time.Value.ToShortTimeString();
                }
                else
                {
                    return "";
                }
            }
        }

        #endregion

        #region Abstract override

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetAutoDispatchRules(OFF_Id, null, null);
        }

        public override DataSet GetAll(int OFF_Id, string parentKey)
        {
            // The parent key may name several routes, and they are passed as a list to the same
            // cache query.
            List<int> ROU_IdList = Util.GetIdListFromKey(parentKey);
            return _cache.GetAutoDispatchRules(OFF_Id, ROU_IdList, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // Reuses the list-based query by wrapping the single id in a list.
            return _cache.GetAutoDispatchRules(OFF_Id, null, Util.GetIdListFromId(id));
        }

        public override void Load(DataRow dr)
        {
            base.OFF_Id = (int)dr["OFF_Id"];
            AUD_Id = (int)dr["AUD_Id"];
            AUD_ROU_Id = (int)dr["AUD_ROU_Id"];
            // Unboxed straight to the enum, so the column must hold an Int32; a DBNull here
            // throws.
            AUD_AUT_Id = (AUT_AutoDispatchRuleType)dr["AUD_AUT_Id"];
            AUD_COU_Id = Util.CheckForNullInteger(dr["AUD_COU_Id"]);
            AUD_HUB_Id = Util.CheckForNullInteger(dr["AUD_HUB_Id"]);
            AUD_Like = Util.CheckForNullableString(dr["AUD_Like"]);
            AUD_Start = Util.CheckForNullableString(dr["AUD_Start"]);
            AUD_Stop = Util.CheckForNullableString(dr["AUD_Stop"]);
            AUD_City = Util.CheckForNullableString(dr["AUD_City"]);
            AUD_Time = Util.CheckForNullableDate(dr["AUD_Time"]);
            AUD_PlusDays = Util.CheckForNullableInteger(dr["AUD_PlusDays"]);
        }

        #endregion

        #region Public

        /// <summary>
        /// Copies every field, including AUD_Id, so the copy keeps the same identity. AUD_PlusDays
        /// uses lifted addition: 1 plus an extra 2 gives 3, but a null offset stays null whatever
        /// extraPlusDays is.
        /// </summary>
        public AutoDispatchRule CopyThis(int extraPlusDays)
        {
            AutoDispatchRule audNew = new AutoDispatchRule()
            {
                OFF_Id = OFF_Id,
                AUD_Id = AUD_Id,
                AUD_ROU_Id = ROU_Id,
                AUD_AUT_Id = AUD_AUT_Id,
                AUD_COU_Id = AUD_COU_Id,
                AUD_HUB_Id = AUD_HUB_Id,
                AUD_Like = AUD_Like,
                AUD_Start = AUD_Start,
                AUD_Stop = AUD_Stop,
                AUD_City = AUD_City,
                AUD_Time = AUD_Time,
                IsSeparator = IsSeparator,
                AUD_PlusDays = AUD_PlusDays + extraPlusDays,
            };
            // Route is looked up through this rule's route id, which the copy shares; when the
            // lookup returns null, the copied AUD_Time is kept unchanged.
            if (Route != null)
            {
                // Starts from midnight of the route date plus the offset, counting a null offset
                // as 0; for route day D and offset 3 this gives D+3 at 00:00.
                DateTime newTime = Route.ROU_Date.Date.AddDays(audNew.AUD_PlusDays ?? 0);
                if (audNew.AUD_Time.HasValue)
                {
                    // Only hour and minute carry over, so any seconds of the old time are dropped;
                    // 14:30 with offset 3 becomes D+3 at 14:30. Without a time the result stays at
                    // midnight.
                    newTime = newTime.AddHours(audNew.AUD_Time.Value.Hour).AddMinutes(audNew.AUD_Time.Value.Minute);
                }
                audNew.AUD_Time = newTime;
            }
            return audNew;
        }

        /// <summary>
        /// Checks run in order, and the first one that fails returns false. The rule needs a
        /// positive hub, the same country, a null or exactly equal city (compared
        /// case-sensitively), and no AUD_Like value, because a rule with a pattern never matches in
        /// this method.
        /// </summary>
        public bool MatchesZipCode(int COU_Id, string zipcode, string city)
        {
            if (AUD_HUB_Id <= 0)
            {
                return false;
            }

            if (AUD_COU_Id != COU_Id)
            {
                return false; // Country on rule doesn't match input country - The rule is not a match
            }

            if (!(AUD_City == null || AUD_City == city))
            {
                return false; // City on rule does not match input city - The rule is not a match
            }

            if (AUD_Like != null)
            {
                return false;
            }

            // Otherwise the zip code must lie within the rule's start/stop range.
            if (AUD_Start != null && string.CompareOrdinal(zipcode, AUD_Start) < 0)
            {
                return false;
            }
            // Bounds are inclusive and compared ordinally, character by character, not
            // numerically. With start "1000" and stop "1999", "1500" matches and "2000" fails,
            // while "10000" matches because its second character '0' sorts before '9'. A null
            // bound leaves that side open.
            if (AUD_Stop != null && string.CompareOrdinal(zipcode, AUD_Stop) > 0)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
