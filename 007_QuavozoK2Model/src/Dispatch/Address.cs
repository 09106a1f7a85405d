/*
 * Holds one address row as a serializable model. The constructor sets every string property to an
 * empty string, and Load then overwrites all properties from a DataRow whose column names match
 * the property names. Nullable ids and the two coordinates pass through Util helpers. Every other
 * value is cast directly, so a DBNull in one of those columns throws InvalidCastException.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// Base address class.
    /// </summary>
    [Serializable]
    public class Address : ModelBase
    {
        #region Properties
        public int ADR_Id { get; set; }
        public int? ADR_DEL_Id { get; set; }
        public int ADR_COU_Id { get; set; }
        public int? ADR_GZO_Id { get; set; }
        public int? ADR_CUS_Id { get; set; }
        public int? ADR_HUB_Id { get; set; }
        public int? ADR_APA_Id { get; set; }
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
        public int ADR_Order { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Starting every string at string.Empty means an address built in code but never loaded
        /// carries no null strings; plain ints start at 0 and the nullable ids and coordinates at
        /// null.
        /// </summary>
        public Address()
        {
            ADR_AddrLine1 = string.Empty;
            ADR_AddrLine2 = string.Empty;
            ADR_AddrLine3 = string.Empty;
            ADR_Company = string.Empty;
            ADR_Street = string.Empty;
            ADR_StreetNo = string.Empty;
            ADR_ZipCode = string.Empty;
            ADR_City = string.Empty;
            ADR_State = string.Empty;
            ADR_EntreCode = string.Empty;
            ADR_Phone = string.Empty;
            ADR_Fax = string.Empty;
            ADR_EmailAddress = string.Empty;
            ADR_Info = string.Empty;
        }
        #endregion

        #region Data retrieval        
        public void LoadAsSearchResult(DataRow dr)
        {            
        }

        /// <summary>
        /// Reads each column by name. A column missing from the row's table makes the indexer throw
        /// ArgumentException, so the query feeding this must select every column listed here,
        /// including the inherited OFF_Id.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);           
            OFF_Id = (int)dr["OFF_Id"];
            // Unboxing with (int) needs the column to hold a 32-bit integer; a bigint or decimal
            // column would throw even when its value fits.
            ADR_Id = (int)dr["ADR_Id"];
            ADR_DEL_Id = Util.CheckForNullableInteger(dr["ADR_DEL_Id"]);
            ADR_COU_Id = (int)dr["ADR_COU_Id"];
            ADR_GZO_Id = Util.CheckForNullableInteger(dr["ADR_GZO_Id"]);
            ADR_CUS_Id = Util.CheckForNullableInteger(dr["ADR_CUS_Id"]);
            ADR_HUB_Id = Util.CheckForNullableInteger(dr["ADR_HUB_Id"]);
            ADR_APA_Id = Util.CheckForNullableInteger(dr["ADR_APA_Id"]);
            // These direct string casts need non-null values: DBNull in any of these text columns
            // throws and leaves the object partly filled, unlike the nullable ids above that go
            // through Util helpers.
            ADR_AddrLine1 = (string)dr["ADR_AddrLine1"];
            ADR_AddrLine2 = (string)dr["ADR_AddrLine2"];
            ADR_AddrLine3 = (string)dr["ADR_AddrLine3"];
            ADR_Company = (string)dr["ADR_Company"];
            ADR_Street = (string)dr["ADR_Street"];
            ADR_StreetNo = (string)dr["ADR_StreetNo"];
            ADR_ZipCode = (string)dr["ADR_ZipCode"];
            ADR_City = (string)dr["ADR_City"];
            ADR_State = (string)dr["ADR_State"];
            ADR_EntreCode = (string)dr["ADR_EntreCode"];
            ADR_Phone = (string)dr["ADR_Phone"];
            ADR_Fax = (string)dr["ADR_Fax"];
            ADR_EmailAddress = (string)dr["ADR_EmailAddress"];
            ADR_Info = (string)dr["ADR_Info"];
            ADR_Longitude = Util.CheckForNullableDecimal(dr["ADR_Longitude"]);
            ADR_Latitude = Util.CheckForNullableDecimal(dr["ADR_Latitude"]);
            ADR_Order = (int)dr["ADR_Order"];
        }
        #endregion
    }
}
