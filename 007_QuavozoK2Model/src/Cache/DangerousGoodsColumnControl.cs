/*
 * Turns one DataRow of DCC_ columns plus OFF_Id into a cached column-control record with its name,
 * terminology, width, read-only and visible settings. The DataRow constructor goes through Load
 * straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DangerousGoodsColumnControl : CacheItemModelBase
    {
        #region Constructors

        public DangerousGoodsColumnControl()
        {
        }

        public DangerousGoodsColumnControl(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public int DCC_GCC_Id { get; set; }
        public int DCC_GAL_Id { get; set; }
        public string DCC_ControlName { get; set; }
        public string DCC_Terminology { get; set; }
        public bool DCC_ReadOnly { get; set; }
        public int DCC_Width { get; set; }
        public bool DCC_Visible { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// All twelve values are cast directly to exact types. Any DBNull, or for example a
        /// smallint width boxed as Int16, throws InvalidCastException and leaves the earlier
        /// properties set.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DCC_Id"];
            // Both linked ids are non-nullable, so the row must always carry them.
            this.DCC_GCC_Id = (int)dr["DCC_GCC_Id"];
            this.DCC_GAL_Id = (int)dr["DCC_GAL_Id"];
            this.Name = (string)dr["DCC_Name"];
            this.DCC_ControlName = (string)dr["DCC_ControlName"];
            this.DCC_Terminology = (string)dr["DCC_Terminology"];
            this.DCC_ReadOnly = (bool)dr["DCC_ReadOnly"];
            this.Order = (int)dr["DCC_Order"];
            this.DCC_Width = (int)dr["DCC_Width"];
            this.IsActive = (bool)dr["DCC_Active"];
            this.DCC_Visible = (bool)dr["DCC_Visible"];
        }

        #endregion

        public void Load(DataRow dr)
        {
           
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
