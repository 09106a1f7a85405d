/*
 * Maps a supplier reference row. LoadAsSearchResult fills the id, name, active flag and default
 * flag, and Load adds SRE_SUP_Id, SRE_MEG_Id, the address and phone strings, and four permission
 * flags. The constructor makes every string non-null and turns on AllowBills, ShowPrices and
 * Active.
 */
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierReference : ModelBase
    {
        public int SRE_Id { get; set; }
        public int SRE_SUP_Id { get; set; }
        public int SRE_MEG_Id { get; set; }
        public int SRE_Order { get; set; }
        public string SRE_Name { get; set; }
        public string SRE_EmailAddress { get; set; }
        public string SRE_Password { get; set; }
        public string SRE_Phone { get; set; }
        public string SRE_MobilePhone { get; set; }
        public bool SRE_PreferSMS { get; set; }
        public bool SRE_InetUser { get; set; }
        public bool SRE_AllowBills { get; set; }
        public bool SRE_ShowPrices { get; set; }
        public bool SRE_Default { get; set; }
        public bool SRE_Active { get; set; }

        /// <summary>
        /// PreferSMS, InetUser and SRE_Default keep false. Neither loader writes the SRE_Default
        /// property.
        /// </summary>
        public SupplierReference()
        {
            this.SRE_Name = "";
            this.SRE_EmailAddress = "";
            this.SRE_Password = "";
            this.SRE_Phone = "";
            this.SRE_MobilePhone = "";
            this.SRE_AllowBills = true;
            this.SRE_ShowPrices = true;
            this.SRE_Active = true;
        }

        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SRE_Id = (Int32)dr["SRE_Id"];
            this.SRE_Name = (String)dr["SRE_Name"];
            this.SRE_Active = (Boolean)dr["SRE_Active"];
            // The SRE_Default column goes into the inherited IsDefault and not into the
            // SRE_Default property, so the two can differ after loading.
            this.IsDefault = (Boolean)dr["SRE_Default"];

        }

        public void Load(System.Data.DataRow dr)
        {
            // Unlike the other Load methods in these files, this one does not read the office id,
            // id or name again; it adds only the columns the search pass skipped.
            this.LoadAsSearchResult(dr);

            this.SRE_SUP_Id = (Int32)dr["SRE_SUP_Id"];
            // Only SRE_MEG_Id tolerates DBNull. The strings below are direct casts, so DBNull in
            // any of them throws InvalidCastException.
            this.SRE_MEG_Id = Util.CheckForNullInteger(dr["SRE_MEG_Id"]);
            this.SRE_EmailAddress = (String)dr["SRE_EmailAddress"];
            this.SRE_Password = (String)dr["SRE_Password"];
            this.SRE_Phone = (String)dr["SRE_Phone"];
            this.SRE_MobilePhone = (String)dr["SRE_MobilePhone"];
            this.SRE_PreferSMS = (Boolean)dr["SRE_PreferSMS"];
            this.SRE_InetUser = (Boolean)dr["SRE_InetUser"];
            this.SRE_AllowBills = (Boolean)dr["SRE_AllowBills"];
            this.SRE_ShowPrices = (Boolean)dr["SRE_ShowPrices"];
        }
    }
}
