/*
 * Models damage events and damage reasons read from DataRows, each of which can collect child link
 * records. A caller loads the parent with Load or LoadAsSearchResult and then passes one row per
 * child to an Add method. That method builds the child, loads it from the row and appends it to a
 * list exposed through a getter-only property.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class DamageEvent : ModelBase
    {
        public int DAE_Id { get; set; }
        public string DAE_Name { get; set; }
        public string DAE_Descr { get; set; }
        public bool DAE_Active { get; set; }
        public int SortOrder { get; set; }
				
		/// <summary>
		/// The property has no setter, so the list object itself cannot be swapped, but callers can
		/// still add to it or clear it directly.
		/// </summary>
		private List<DamageTypeEvent> _damageTypeEvents = new List<DamageTypeEvent>();
		public List<DamageTypeEvent> DamageTypeEvents
		{
			get { return _damageTypeEvents; }
		}
				
		private List<DamageEventReason> _damageEventReasons = new List<DamageEventReason>();
		public List<DamageEventReason> DamageEventReasons
		{
			get { return _damageEventReasons; }
		}
				
        public DamageEvent()
        {
            DAE_Name = string.Empty;
            DAE_Descr = string.Empty;
            DAE_Active = true;
            _damageTypeEvents = new List<DamageTypeEvent>();
        }

        /// <summary>
        /// The name goes through ToString, so a DBNull name becomes empty text, while OFF_Id,
        /// DAE_Id and DAE_Active are cast directly and throw on DBNull. SortOrder is not read from
        /// the row.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DAE_Id = (int)dr["DAE_Id"];
            DAE_Name = dr["DAE_Name"].ToString();
            DAE_Active = (bool)dr["DAE_Active"];

        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            DAE_Descr = dr["DAE_Descr"].ToString();
        }
		
		/// <summary>
		/// Appends without looking for an existing entry, so passing the same row twice stores two
		/// copies.
		/// </summary>
		public void AddDamageTypeEvents(DataRow dr)
		{
			DamageTypeEvent damagetypeevent = new DamageTypeEvent();
			damagetypeevent.Load(dr);
			_damageTypeEvents.Add(damagetypeevent);
		}
		
		public void AddDamageEventReasons(DataRow dr)
		{
			DamageEventReason damageeventreason = new DamageEventReason();
			damageeventreason.Load(dr);
			_damageEventReasons.Add(damageeventreason);
		}
    }

    public class DamageReason : ModelBase
    {
        public int DAR_Id { get; set; }
        public string DAR_Name { get; set; }
        public string DAR_Descr { get; set; }
        public bool DAR_Active { get; set; }
        public int SortOrder { get; set; }
				
		private List<DamageEventReason> _damageEventReasons = new List<DamageEventReason>();
		public List<DamageEventReason> DamageEventReasons
		{
			get { return _damageEventReasons; }
		}
				
        public DamageReason()
        {
            DAR_Name = string.Empty;
            DAR_Descr = string.Empty;
            DAR_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DAR_Id = (int)dr["DAR_Id"];
            DAR_Name = dr["DAR_Name"].ToString();
            DAR_Active = (bool)dr["DAR_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            DAR_Descr = dr["DAR_Descr"].ToString();
        }
		
		/// <summary>
		/// This list belongs to the DamageReason instance alone, so a row added here does not show
		/// up in any DamageEvent's list.
		/// </summary>
		public void AddDamageEventReasons(DataRow dr)
		{
			DamageEventReason damageeventreason = new DamageEventReason();
			damageeventreason.Load(dr);
			_damageEventReasons.Add(damageeventreason);
		}
    }

    public class DamageTypeEvent : ModelBase
    {
        public int DTE_Id { get; set; }
        public int DTE_DAT_Id { get; set; }
        public int DTE_DAE_Id { get; set; }

        /// <summary>
        /// All four columns are cast directly, so none of them may be DBNull.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DTE_Id = (int)dr["DTE_Id"];
            DTE_DAT_Id = (int)dr["DTE_DAT_Id"];
            DTE_DAE_Id = (int)dr["DTE_DAE_Id"];
        }
    }
}
