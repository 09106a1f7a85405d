/*
 * Holds a damage type together with its list of events. Load reads the list and detail columns and
 * then empties DamageTypeEvents. AddDamageTypeEvents must therefore be called once per event row
 * after Load, and calling Load again drops the events added before.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class DamageType : ModelBase
    {
        public int DAT_Id { get; set; }
        public string DAT_Name { get; set; }
        public string DAT_Descr { get; set; }
        public string DAT_EmailAlert { get; set; }
        public bool DAT_ForceComment { get; set; }
        public bool DAT_Active { get; set; }

        public int SortOrder { get; set; }

        /// <summary>
        /// The list is created here and again in the constructor. The property hands out the list
        /// itself, so callers can add or remove items directly.
        /// </summary>
        private List<DamageTypeEvent> _damageTypeEvents = new List<DamageTypeEvent>();
        public List<DamageTypeEvent> DamageTypeEvents
        {
            get { return _damageTypeEvents; }
        }

        public DamageType()
        {
            DAT_Name = string.Empty;
            DAT_Descr = string.Empty;
            DAT_EmailAlert = string.Empty;
            // A new damage type forces a comment until Load reads DAT_ForceComment from the row.
            DAT_ForceComment = true;
            DAT_Active = true;
            _damageTypeEvents = new List<DamageTypeEvent>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DAT_Id = (int)dr["DAT_Id"];
            DAT_Name = dr["DAT_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["DAT_Default"]);
            DAT_Active = (bool)dr["DAT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            DAT_Descr = dr["DAT_Descr"].ToString();
            DAT_EmailAlert = dr["DAT_EmailAlert"].ToString();
            DAT_ForceComment = (bool)dr["DAT_ForceComment"];
            _damageTypeEvents.Clear();
        }

        public void AddDamageTypeEvents(DataRow dr)
        {
            // Each call builds a fresh DamageTypeEvent from the row and appends it, so duplicate
            // rows give duplicate entries.
            DamageTypeEvent item = new DamageTypeEvent();
            item.Load(dr);
            _damageTypeEvents.Add(item);
        }
    }
}
