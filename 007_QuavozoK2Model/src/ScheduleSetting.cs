/*
 * Named schedule setting that owns a list of ScheduleColumnControlSetting entries.
 * LoadAsSearchResult reads the list-view columns, and Load runs it and then adds the description.
 * The column list starts empty and neither load method fills it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ScheduleSetting : ModelBase
    {
        #region Properties

        public int SHS_Id { get; set; }

        public string SHS_Name { get; set; }

        public string SHS_Descr { get; set; }

        public int SortOrder { get; set; }

        public bool SHS_Active { get; set; }

        public List<ScheduleColumnControlSetting> ScheduleColumnControlSettings { get; set; }

        #endregion

        #region Constructors

        public ScheduleSetting()
        {
            SHS_Name = string.Empty;
            SHS_Descr = string.Empty;

            ScheduleColumnControlSettings = new List<ScheduleColumnControlSetting>();
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SHS_Id = (int)dr["SHS_Id"];
            // ToString turns a DBNull name into an empty string instead of throwing.
            SHS_Name = dr["SHS_Name"].ToString();
            // Convert.ToBoolean takes a bit or an integer (0 is false, any other value is true)
            // and throws on DBNull.
            IsDefault = Convert.ToBoolean(dr["SHS_Default"]);
            // SHS_Active is a direct unbox, so it needs a non-null bit column. SortOrder is never
            // loaded and stays 0 unless it is assigned.
            SHS_Active = (bool)dr["SHS_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            SHS_Descr = dr["SHS_Descr"].ToString();
        }

        #endregion
    }
}
