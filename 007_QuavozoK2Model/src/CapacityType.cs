/*
 * Capacity type lookup record with optional volume, area, weight and load-meter values.
 * LoadAsSearchResult fills the id, name, default and active flags, and Load runs it first and then
 * reads the four measures as nullable integers, so a type can leave any of them unset.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class CapacityType : ModelBase
    {
        public int CAT_Id { get; set; }
        public string CAT_Name { get; set; }
        public int? CAT_Volume { get; set; }
        public int? CAT_Area { get; set; }
        public int? CAT_Weight { get; set; }
        public int? CAT_LoadMeter { get; set; }
        public bool CAT_Active { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// default(int?) is null, which is also what these properties hold without the assignments.
        /// </summary>
        public CapacityType()
        {
            CAT_Name = string.Empty;
            CAT_Area = default(int?);
            CAT_Weight = default(int?);
            CAT_Volume = default(int?);
            CAT_LoadMeter = default(int?);
            CAT_Active = true;
        }

        /// <summary>
        /// CAT_Name uses ToString, so DBNull becomes an empty string, while CAT_Active is cast and
        /// throws on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CAT_Id = (int)dr["CAT_Id"];
            CAT_Name = dr["CAT_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["CAT_Default"]);
            CAT_Active = (bool)dr["CAT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CAT_Volume = dr["CAT_Volume"].CheckForNullableInteger();
            CAT_Area = dr["CAT_Area"].CheckForNullableInteger();
            CAT_Weight = dr["CAT_Weight"].CheckForNullableInteger();
            CAT_LoadMeter = dr["CAT_LoadMeter"].CheckForNullableInteger();
        }
    }
}
