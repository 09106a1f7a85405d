/*
 * Turns one DataRow of EMP_ columns plus OFF_Id into a cached employee. It holds linked ids,
 * driver and extra-charge flags, contact details, a stay time and a change timestamp. The DataRow
 * constructor goes through Load straight to LoadAsSearchResult.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class Employee : CacheItemModelBase
    {
        #region Constructors

        public Employee()
        {
        }

        public Employee(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public int EMP_SUP_Id { get; set; }
        public int EMP_COU_Id { get; set; }
        public int EMP_RPS_Id { get; set; }
        public int EMP_REG_Id { get; set; }
        public int EMP_FEG_Id { get; set; }
        public int EMP_CEG_Id { get; set; }
        public bool EMP_Driver { get; set; }
        public bool? EMP_NoFuelExtra { get; set; }
        public bool? EMP_NoCurrencyExtra { get; set; }
        public bool EMP_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }
        public string EMP_FirstName { get; set; }
        public string EMP_LastName { get; set; }
        public string EMP_Phone1 { get; set; }
        public string EMP_Phone2 { get; set; }
        public string EMP_PhoneMobile { get; set; }
        public string EMP_EmailAddress { get; set; }
        public string EMP_SMSPhoneNumber { get; set; }
        public int EMP_StayTime { get; set; }
        public DateTime EMP_Changed { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Columns are read in order. Direct casts throw InvalidCastException on DBNull or a
        /// mismatched type and leave the earlier properties set. This loader assigns neither Name
        /// nor IsDefault.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["EMP_Id"];
            // Five of the linked ids are read through Util.CheckForNullInteger into plain int
            // properties. Whatever that helper returns for a missing value is what gets stored,
            // since the properties cannot hold null. EMP_COU_Id is the only linked id cast
            // directly.
            this.EMP_SUP_Id = Util.CheckForNullInteger(dr["EMP_SUP_Id"]);
            this.EMP_COU_Id = (int)dr["EMP_COU_Id"];
            this.EMP_RPS_Id = Util.CheckForNullInteger(dr["EMP_RPS_Id"]);
            this.EMP_REG_Id = Util.CheckForNullInteger(dr["EMP_REG_Id"]);
            this.EMP_FEG_Id = Util.CheckForNullInteger(dr["EMP_FEG_Id"]);
            this.EMP_CEG_Id = Util.CheckForNullInteger(dr["EMP_CEG_Id"]);
            this.EMP_Driver = (bool)dr["EMP_Driver"];
            // These two flags go through Util.CheckForNullableBool into bool? properties.
            // EMP_Driver and the route-exclusion flag are cast and must not be DBNull.
            this.EMP_NoFuelExtra = Util.CheckForNullableBool(dr["EMP_NoFuelExtra"]);
            this.EMP_NoCurrencyExtra = Util.CheckForNullableBool(dr["EMP_NoCurrencyExtra"]);
            this.EMP_ExcludeFromRouteAssignedShipmentsAutomatically = (bool)dr["EMP_ExcludeFromRouteAssignedShipmentsAutomatically"];
            this.EMP_FirstName = (string)dr["EMP_FirstName"];
            this.EMP_LastName = (string)dr["EMP_LastName"];
            // The inherited Code is filled from the EMP_CallNo column rather than from a column
            // named Code.
            this.Code = (string)dr["EMP_CallNo"];
            this.EMP_Phone1 = (string)dr["EMP_Phone1"];
            this.EMP_Phone2 = (string)dr["EMP_Phone2"];
            this.EMP_PhoneMobile = (string)dr["EMP_PhoneMobile"];
            this.EMP_EmailAddress = (string)dr["EMP_EmailAddress"];
            this.EMP_SMSPhoneNumber = (string)dr["EMP_SMSPhoneNumber"];
            this.EMP_StayTime = (int)dr["EMP_StayTime"];
            this.IsActive = (bool)dr["EMP_Active"];
            this.EMP_Changed = (DateTime)dr["EMP_Changed"];
        }

        #endregion

        public void Load(DataRow dr)
        {
           
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
