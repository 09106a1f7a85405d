/*
 * Address holds one address row as typed properties and can be filled from an ADO.NET DataRow in
 * two ways. Load maps a row whose columns carry the ADR_ prefix plus OFF_Id. LoadFrequentAddress
 * maps a row with unprefixed column names and takes OFF_Id from its caller. The constructor seeds
 * all fourteen string properties with empty strings, so any string a loader does not touch stays
 * non-null. Both loaders call SetOriginalValues<Address>() from ModelBase as their last step,
 * after every property they set has been assigned.
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class Address : ModelBase
    {
        public int ADR_Id { get; set; }
        public int? ADR_DEL_Id { get; set; }
        public int ADR_ADT_Id { get; set; }
        public int ADR_COU_Id { get; set; }
        public int? ADR_GZO_Id { get; set; }
        public int? ADR_CUS_Id { get; set; }
        public int? ADR_HUB_Id { get; set; }
        public int? ADR_APA_Id { get; set; }
        public int ADR_Order { get; set; }
        public string ADR_AddrLine1 { get; set; }
        public string ADR_AddrLine2 { get; set; }
        public string ADR_AddrLine3 { get; set; }
        public string ADR_Company { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public string ADR_ZipCode { get; set; }
        public string ADR_City { get; set; }
        public string ADR_State { get; set; }
        public string ADR_EntreCode { get; set; }
        public string ADR_Phone { get; set; }
        public string ADR_Fax { get; set; }
        public string ADR_EmailAddress { get; set; }
        public string ADR_Info { get; set; }
        public decimal? ADR_Longitude { get; set; }
        public decimal? ADR_Latitude { get; set; }
        public bool ADR_CustomerVisible { get; set; }
        public decimal? ADR_TimeMinutes { get; set; }
        public decimal? ADR_CustomerTimeMinutes { get; set; }
        public decimal? ADR_CalculatedTimeMinutes { get; set; }
        public decimal? ADR_CalculatedCustomerTimeMinutes { get; set; }
        public decimal? ADR_SharingFactor { get; set; }
        public decimal? ADR_ManualResourcePrice { get; set; }
        public bool ADR_ManualEdit { get; set; }

        /// <summary>
        /// Neither loader reads IsStartAddress through LatestDateManualEdit from a row. After
        /// loading, these keep whatever the caller set; on a fresh instance they are false or null.
        /// </summary>
        public bool IsStartAddress { get; set; }
        public bool IsEndAddress { get; set; }
        public DateTime? EarliestTime { get; set; }
        public DateTime? EarliestDate { get; set; }
        public DateTime? LatestTime { get; set; }
        public DateTime? LatestDate { get; set; }        
        public bool EarliestTimeManualEdit { get; set; }
        public bool EarliestDateManualEdit { get; set; }
        public bool LatestTimeManualEdit { get; set; }
        public bool LatestDateManualEdit { get; set; }

        /// <summary>
        /// ADR_CustomerVisible starts true, so a new address counts as customer-visible until a
        /// loader or caller turns it off. ADR_ManualEdit and ADR_APA_Id are set explicitly to their
        /// type defaults.
        /// </summary>
        public Address()
        {
            this.ADR_AddrLine1 = "";
            this.ADR_AddrLine2 = "";
            this.ADR_AddrLine3 = "";
            this.ADR_Company = "";
            this.ADR_Street = "";
            this.ADR_StreetNo = "";
            this.ADR_ZipCode = "";
            this.ADR_City = "";
            this.ADR_State = "";
            this.ADR_EntreCode = "";
            this.ADR_Phone = "";
            this.ADR_Fax = "";
            this.ADR_EmailAddress = "";
            this.ADR_Info = "";

            this.ADR_CustomerVisible = true;
            this.ADR_ManualEdit = false;
            this.ADR_APA_Id = null;
        }

        /// <summary>
        /// Load is virtual, so a derived type can replace or extend this mapping. A column read
        /// with a direct cast must be present and non-NULL. Casting DBNull.Value to int, string or
        /// bool throws InvalidCastException, and an unknown column name makes the DataRow indexer
        /// throw ArgumentException.
        /// </summary>
        public virtual void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ADR_Id = (int)dr["ADR_Id"];
            // Columns that may be NULL go through Util.CheckForNullableInteger or
            // Util.CheckForNullableDecimal into nullable properties instead of a direct cast.
            this.ADR_DEL_Id = Util.CheckForNullableInteger(dr["ADR_DEL_Id"]);
            this.ADR_ADT_Id = (int)dr["ADR_ADT_Id"];
            this.ADR_COU_Id = (int)dr["ADR_COU_Id"];
            this.ADR_GZO_Id = Util.CheckForNullableInteger(dr["ADR_GZO_Id"]);
            this.ADR_CUS_Id = Util.CheckForNullableInteger(dr["ADR_CUS_Id"]);
            this.ADR_HUB_Id = Util.CheckForNullableInteger(dr["ADR_HUB_Id"]);
            this.ADR_APA_Id = Util.CheckForNullableInteger(dr["ADR_APA_Id"]);
            this.ADR_Order = (int)dr["ADR_Order"];            
            // All fourteen string columns are cast directly. A NULL in any of them makes Load
            // throw; it does not fall back to the constructor's empty string.
            this.ADR_AddrLine1 = (string)dr["ADR_AddrLine1"];
            this.ADR_AddrLine2 = (string)dr["ADR_AddrLine2"];
            this.ADR_AddrLine3 = (string)dr["ADR_AddrLine3"];
            this.ADR_Company = (string)dr["ADR_Company"];
            this.ADR_Street = (string)dr["ADR_Street"];
            this.ADR_StreetNo = (string)dr["ADR_StreetNo"];
            this.ADR_ZipCode = (string)dr["ADR_ZipCode"];
            this.ADR_City = (string)dr["ADR_City"];
            this.ADR_State = (string)dr["ADR_State"];
            this.ADR_EntreCode = (string)dr["ADR_EntreCode"];
            this.ADR_Phone = (string)dr["ADR_Phone"];
            this.ADR_Fax = (string)dr["ADR_Fax"];
            this.ADR_EmailAddress = (string)dr["ADR_EmailAddress"];
            this.ADR_Info = (string)dr["ADR_Info"];
            this.ADR_Longitude = Util.CheckForNullableDecimal(dr["ADR_Longitude"]);
            this.ADR_Latitude = Util.CheckForNullableDecimal(dr["ADR_Latitude"]);
            this.ADR_CustomerVisible = (bool)dr["ADR_CustomerVisible"];
            this.ADR_TimeMinutes = Util.CheckForNullableDecimal(dr["ADR_TimeMinutes"]);
            this.ADR_CustomerTimeMinutes = Util.CheckForNullableDecimal(dr["ADR_CustomerTimeMinutes"]);
            this.ADR_CalculatedTimeMinutes = Util.CheckForNullableDecimal(dr["ADR_CalculatedTimeMinutes"]);
            this.ADR_CalculatedCustomerTimeMinutes = Util.CheckForNullableDecimal(dr["ADR_CalculatedCustomerTimeMinutes"]);
            this.ADR_SharingFactor = Util.CheckForNullableDecimal(dr["ADR_SharingFactor"]);
            this.ADR_ManualResourcePrice = Util.CheckForNullableDecimal(dr["ADR_ManualResourcePrice"]);
            this.ADR_ManualEdit = (bool)dr["ADR_ManualEdit"];
            // This call comes after every assignment above, so whatever ModelBase captures here
            // sees the loaded values.
            SetOriginalValues<Address>();
        }

        /// <summary>
        /// LoadFrequentAddress does not set ADR_Id, ADR_DEL_Id, ADR_ADT_Id, ADR_Order, ADR_Fax, the
        /// coordinates, the time, price and flag fields, among others. Those keep the values this
        /// instance already had. On a new instance that means 0, null, false, true for
        /// ADR_CustomerVisible, or the constructor's empty string.
        /// </summary>
        public void LoadFrequentAddress(int Id, DataRow dr)
        {
            // OFF_Id comes from the Id argument rather than from the row.
            this.OFF_Id = Id;
            this.ADR_COU_Id = (int)dr["COU_Id"];
            // ADR_CUS_Id and ADR_HUB_Id are set to 0, not null, so a HasValue test is true on
            // addresses loaded this way.
            this.ADR_CUS_Id = 0;
            this.ADR_HUB_Id = 0;
            this.ADR_AddrLine1 = (string)dr["AddrLine1"];
            this.ADR_AddrLine2 = (string)dr["AddrLine2"];
            this.ADR_AddrLine3 = (string)dr["AddrLine3"];
            this.ADR_Company = (string)dr["Company"];
            this.ADR_Street = (string)dr["Street"];
            this.ADR_StreetNo = (string)dr["StreetNo"];
            this.ADR_ZipCode = (string)dr["ZipCode"];
            this.ADR_City = (string)dr["City"];
            this.ADR_State = (string)dr["State"];
            this.ADR_EntreCode = (string)dr["EntreCode"];
            this.ADR_Phone = (string)dr["Phone"];
            this.ADR_EmailAddress = (string)dr["EmailAddress"];
            // The row's Instructions column is stored in ADR_Info.
            this.ADR_Info = (string)dr["Instructions"];
            SetOriginalValues<Address>();
        }
    }
}
