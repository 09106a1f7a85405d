/*
 * Turns one DataRow of DIS_ columns plus OFF_Id into a cached invoice status holding only an id,
 * name and description. The DataRow constructor goes through Load straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DeliveryInvoiceStatus : CacheItemModelBase
    {
        #region Constructors

        public DeliveryInvoiceStatus()
        {
        }

        public DeliveryInvoiceStatus(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DIS_Descr { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Four direct casts. DBNull in any of them throws InvalidCastException, and no active,
        /// default or order flag is read.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DIS_Id"];
            this.Name = (string)dr["DIS_Name"];
            this.DIS_Descr = (string)dr["DIS_Descr"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
