/*
 * Describes a lock tied to a delivery and an address, with app and lock names, an app download
 * URL, three parameter and value string pairs and a creation date. The constructor fills every
 * string with String.Empty; Load then overwrites each field from a DataRow with direct casts, so
 * every column must be present and non-null. Load does not call SetOriginalValues.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class Lock : ModelBase
    {
        public int LOC_Id { get; set; }

        public int LOC_DEL_Id { get; set; }

        public int LOC_ADR_Id { get; set; }

        public string LOC_AppName { get; set; }

        public string LOC_LockName { get; set; }

        public string LOC_AppDownloadUrl { get; set; }

        public string LOC_Param1 { get; set; }

        public string LOC_Value1 { get; set; }

        public string LOC_Param2 { get; set; }

        public string LOC_Value2 { get; set; }

        public string LOC_Param3 { get; set; }

        public string LOC_Value3 { get; set; }

        public DateTime LOC_CreateDate { get; set; }

        public Lock()
        {
            LOC_AppName = String.Empty;
            LOC_LockName = String.Empty;
            LOC_AppDownloadUrl = String.Empty;
            LOC_Param1 = String.Empty;
            LOC_Value1 = String.Empty;
            LOC_Param2 = String.Empty;
            LOC_Value2 = String.Empty;
            LOC_Param3 = String.Empty;
            LOC_Value3 = String.Empty;
            // new DateTime() equals DateTime.MinValue, so an instance that was never loaded
            // reports that value as its creation date.
            LOC_CreateDate = new DateTime();
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int) dr["OFF_Id"];
            LOC_Id = (int) dr["LOC_Id"];
            LOC_DEL_Id = (int) dr["LOC_DEL_Id"];
            LOC_ADR_Id = (int) dr["LOC_ADR_Id"];
            LOC_AppName = (string) dr["LOC_AppName"];
            LOC_LockName = (string) dr["LOC_LockName"];
            LOC_AppDownloadUrl = (string) dr["LOC_AppDownloadUrl"];
            // Parameters and values are read in pairs, 1 to 3, each pair from its own two columns.
            LOC_Param1 = (string) dr["LOC_Param1"];
            LOC_Value1 = (string) dr["LOC_Value1"];
            LOC_Param2 = (string) dr["LOC_Param2"];
            LOC_Value2 = (string) dr["LOC_Value2"];
            LOC_Param3 = (string) dr["LOC_Param3"];
            LOC_Value3 = (string) dr["LOC_Value3"];
            LOC_CreateDate = (DateTime) dr["LOC_CreateDate"];
        }
    }
}
