/*
 * Models one customer row for dispatch. A new object starts with empty strings, an active flag and
 * an empty opening-hours list. Load then overwrites the scalar properties from a DataRow whose
 * column names match the property names. Nullable ids and the two force flags pass through Util
 * helpers; every other column is cast directly, so a DBNull or missing column there throws and
 * leaves the object partly loaded.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// A customer is a shipment destination object.
    /// </summary>
    [Serializable]
    public class Customer : ModelBase
    {
        #region Properties
        public int CUS_Id { get; set; }
        public int? CUS_PTL_Id { get; set; }
        public int? CUS_ForeColor { get; set; }
        public int? CUS_BackColor { get; set; }
        public int? CUS_POT_Id { get; set; }
        public string CUS_CustomerNumber { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public string CUS_Phone1 { get; set; }
        public string CUS_Phone2 { get; set; }
        public string CUS_DispatchInfo { get; set; }
        public string CUS_DriverInfo { get; set; }
        public bool CUS_PodNameAlwaysOptional { get; set; }
        public bool CUS_PodRemarkAlwaysOptional { get; set; }
        public bool CUS_PodSignatureAlwaysOptional { get; set; }
        public bool? CUS_ForceDelayReasonOnDelay { get; set; }
        public bool? CUS_ForceDamageOnDelay { get; set; }
        /// <summary>
        /// Load leaves this list untouched, so after loading it still holds whatever entries it
        /// had, which is none for a fresh object; opening hours must be added separately.
        /// </summary>
        public List<CustomerOpeningHours> CustomerOpeningHours { get; set; }
        #endregion

        #region Constructors
        public Customer()
        {
            CUS_CustomerNumber = string.Empty;
            CUS_CustomerCode = string.Empty;
            CUS_Name = string.Empty;
            CUS_Phone1 = string.Empty;
            CUS_Phone2 = string.Empty;
            CUS_DispatchInfo = string.Empty;
            CUS_DriverInfo = string.Empty;
            // IsActive comes from the base class and is not read from the row, so a loaded
            // customer stays true unless other code changes it.
            IsActive = true;
            CustomerOpeningHours = new List<CustomerOpeningHours>();
        }
        #endregion

        #region Data Access
        public void LoadAsSearchResult(DataRow dr)
        {           
        }

        /// <summary>
        /// Loads the model with all properties.
        /// </summary>
        /// <param name="dr">The DataRow containing the query result</param>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            CUS_Id = (int)dr["CUS_Id"];
            CUS_PTL_Id = Util.CheckForNullableInteger(dr["CUS_PTL_Id"]);
            CUS_ForeColor = Util.CheckForNullableInteger(dr["CUS_ForeColor"]);
            CUS_BackColor = Util.CheckForNullableInteger(dr["CUS_BackColor"]);            
            CUS_CustomerNumber = (string)dr["CUS_CustomerNumber"];
            CUS_CustomerCode = (string)dr["CUS_CustomerCode"];
            CUS_Name = (string)dr["CUS_Name"];
            CUS_Phone1 = (string)dr["CUS_Phone1"];
            CUS_Phone2 = (string)dr["CUS_Phone2"];
            CUS_DispatchInfo = (string)dr["CUS_DispatchInfo"];
            CUS_DriverInfo = (string)dr["CUS_DriverInfo"];
            // Plain bool casts require the three Pod columns to be non-null bit values; the two
            // Force flags further down are nullable and go through Util instead.
            CUS_PodNameAlwaysOptional = (bool)dr["CUS_PodNameAlwaysOptional"];
            CUS_PodRemarkAlwaysOptional = (bool)dr["CUS_PodRemarkAlwaysOptional"];
            CUS_PodSignatureAlwaysOptional = (bool)dr["CUS_PodSignatureAlwaysOptional"];
            CUS_POT_Id = Util.CheckForNullableInteger(dr["CUS_POT_Id"]);
            CUS_ForceDamageOnDelay = Util.CheckForNullableBool(dr["CUS_ForceDamageOnDelay"]);
            CUS_ForceDelayReasonOnDelay = Util.CheckForNullableBool(dr["CUS_ForceDelayReasonOnDelay"]);
        }
        #endregion
    }
}
