/*
 * Builds a cached customer project from one ADO.NET DataRow, copying its CPR_ columns and an
 * OFF_Id column into typed properties, some of them inherited from CacheItemModelBase. Both ways
 * of filling it end in LoadAsSearchResult. The DataRow constructor calls Load, which only forwards
 * to LoadAsSearchResult, so a row-built object and one filled later come out the same.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class CustomerProject : CacheItemModelBase
    {
        #region Constructors

        public CustomerProject()
        {
        }

        /// <summary>
        /// Fills the object at once, so the row must hold every column that LoadAsSearchResult
        /// reads or construction fails.
        /// </summary>
        public CustomerProject(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public int? CPR_CII_Id { get; set; }
        public int? CPR_IPC_Id { get; set; }
        public int? CPR_PLI_Id { get; set; }
        public int CPR_COU_Id { get; set; }
        public string CPR_Descr { get; set; }
        public string CPR_Company { get; set; }
        public string CPR_AddrLine1 { get; set; }
        public string CPR_AddrLine2 { get; set; }
        public string CPR_AddrLine3 { get; set; }
        public string CPR_Street { get; set; }
        public string CPR_StreetNo { get; set; }
        public string CPR_ZipCode { get; set; }
        public string CPR_City { get; set; }
        public string CPR_State { get; set; }
        public string CPR_EntreCode { get; set; }
        public string CPR_Phone1 { get; set; }
        public string CPR_Phone2 { get; set; }
        public string CPR_FaxNo { get; set; }
        public string CPR_EmailAddress { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Each value is unboxed to its exact stored type. An (int) cast on a boxed Int64, or any
        /// direct cast on DBNull, throws InvalidCastException, and a missing column name throws
        /// ArgumentException from the DataRow indexer. Assignments run top to bottom, so a failure
        /// leaves the earlier properties already set.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            // The inherited Id comes from CPR_Id, and on the next line ParentId comes from
            // CPR_CUS_Id, not from a column named after the base property.
            this.Id = (int)dr["CPR_Id"];
            this.ParentId = (int)dr["CPR_CUS_Id"];
            // These three ids go through Util.CheckForNullableInteger into int? properties instead
            // of a direct cast. CPR_COU_Id below is cast straight to int, so that column must not
            // hold DBNull.
            this.CPR_CII_Id = Util.CheckForNullableInteger(dr["CPR_CII_Id"]);
            this.CPR_IPC_Id = Util.CheckForNullableInteger(dr["CPR_IPC_Id"]);
            this.CPR_PLI_Id = Util.CheckForNullableInteger(dr["CPR_PLI_Id"]);
            this.CPR_COU_Id = (int)dr["CPR_COU_Id"];
            this.Name = (string)dr["CPR_Name"];
            this.Code = (string)dr["CPR_Code"];
            this.CPR_Descr = (string)dr["CPR_Descr"];
            this.CPR_Company = (string)dr["CPR_Company"];
            this.CPR_AddrLine1 = (string)dr["CPR_AddrLine1"];
            this.CPR_AddrLine2 = (string)dr["CPR_AddrLine2"];
            this.CPR_AddrLine3 = (string)dr["CPR_AddrLine3"];
            this.CPR_Street = (string)dr["CPR_Street"];
            this.CPR_StreetNo = (string)dr["CPR_StreetNo"];
            this.CPR_ZipCode = (string)dr["CPR_ZipCode"];
            this.CPR_City = (string)dr["CPR_City"];
            this.CPR_State = (string)dr["CPR_State"];
            this.CPR_EntreCode = (string)dr["CPR_EntreCode"];
            this.CPR_Phone1 = (string)dr["CPR_Phone1"];
            this.CPR_Phone2 = (string)dr["CPR_Phone2"];
            this.CPR_FaxNo = (string)dr["CPR_FaxNo"];
            this.CPR_EmailAddress = (string)dr["CPR_EmailAddress"];
            this.IsDefault = (bool)dr["CPR_Default"];
            this.IsActive = (bool)dr["CPR_Active"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
