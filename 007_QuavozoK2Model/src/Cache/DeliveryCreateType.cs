/*
 * Turns one DataRow of DCT_ columns plus OFF_Id into a cached delivery create type with a
 * description and a colour value. The DataRow constructor goes through Load straight to
 * LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DeliveryCreateType : CacheItemModelBase
    {
        #region Constructors

        public DeliveryCreateType()
        {
        }

        public DeliveryCreateType(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DCT_Descr { get; set; }
        public int DCT_Color { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// IsActive, IsDefault and Order are not assigned here.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DCT_Id"];
            this.Name = (string)dr["DCT_Name"];
            this.DCT_Descr = (string)dr["DCT_Descr"];
            // The colour is unboxed as Int32 and is not nullable, so a DBNull colour throws
            // InvalidCastException.
            this.DCT_Color = (int)dr["DCT_Color"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
