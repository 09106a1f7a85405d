/*
 * Turns one DataRow of DMS_ columns plus OFF_Id into a cached driver message status with a code,
 * name, description and optional fore and back colours. The DataRow constructor goes through Load
 * straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DriverMessageStatus : CacheItemModelBase
    {
        #region Constructors

        public DriverMessageStatus()
        {
        }

        public DriverMessageStatus(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DMS_Descr { get; set; }
        public int? DMS_ForeColor { get; set; }
        public int? DMS_BackColor { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Id, Code, Name and the description are cast directly and throw InvalidCastException on
        /// DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DMS_Id"];
            this.Code = (string)dr["DMS_Code"];
            this.Name = (string)dr["DMS_Name"];
            this.DMS_Descr = (string)dr["DMS_Descr"];
            // Both colours go through Util.CheckForNullableInteger into int? properties instead of
            // a direct cast.
            this.DMS_ForeColor = Util.CheckForNullableInteger(dr["DMS_ForeColor"]);
            this.DMS_BackColor = Util.CheckForNullableInteger(dr["DMS_BackColor"]);
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
