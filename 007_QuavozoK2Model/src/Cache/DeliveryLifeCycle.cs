/*
 * Turns one DataRow of DLC_ columns plus OFF_Id into a cached delivery life cycle. It holds start
 * and end status ids, five auto-dispatch status ids and several behaviour flags. The DataRow
 * constructor goes through Load straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DeliveryLifeCycle : CacheItemModelBase
    {
        #region Constructors

        public DeliveryLifeCycle()
        {
        }

        public DeliveryLifeCycle(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        /// <summary>
        /// These seven STS ids are all non-nullable ints, unlike the nullable next-status ids in
        /// DeliveryStatusInformation. Each one must therefore be present in the row.
        /// </summary>
        public int DLC_STS_Id_Start { get; set; }
        public int DLC_STS_Id_End { get; set; }
        public int DLC_STS_Id_AutoDispatchRoute { get; set; }
        public int DLC_STS_Id_AutoDispatchRouteDriver { get; set; }
        public int DLC_STS_Id_AutoDispatchRouteSubcontractor { get; set; }
        public int DLC_STS_Id_AutoDispatchDriver { get; set; }
        public int DLC_STS_Id_AutoDispatchSubcontractor { get; set; }
        public string DLC_Descr { get; set; }
        public bool DLC_UseSplitCrediting { get; set; }
        public bool DLC_CascadePickup { get; set; }
        public bool DLC_CascadeDelivery { get; set; }
        public bool DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Every column is cast directly to int, string or bool. A single DBNull among the nineteen
        /// reads throws InvalidCastException and leaves the object half filled.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DLC_Id"];
            // The status ids are copied as plain numbers; nothing here checks that they exist or
            // that start differs from end.
            this.DLC_STS_Id_Start = (int)dr["DLC_STS_Id_Start"];
            this.DLC_STS_Id_End = (int)dr["DLC_STS_Id_End"];
            this.DLC_STS_Id_AutoDispatchRoute = (int)dr["DLC_STS_Id_AutoDispatchRoute"];
            this.DLC_STS_Id_AutoDispatchRouteDriver = (int)dr["DLC_STS_Id_AutoDispatchRouteDriver"];
            this.DLC_STS_Id_AutoDispatchRouteSubcontractor = (int)dr["DLC_STS_Id_AutoDispatchRouteSubcontractor"];
            this.DLC_STS_Id_AutoDispatchDriver = (int)dr["DLC_STS_Id_AutoDispatchDriver"];
            this.DLC_STS_Id_AutoDispatchSubcontractor = (int)dr["DLC_STS_Id_AutoDispatchSubcontractor"];
            this.Order = (int)dr["DLC_Order"];
            this.Name = (string)dr["DLC_Name"];
            this.DLC_Descr = (string)dr["DLC_Descr"];
            this.DLC_UseSplitCrediting = (bool)dr["DLC_UseSplitCrediting"];
            this.DLC_CascadePickup = (bool)dr["DLC_CascadePickup"];
            this.DLC_CascadeDelivery = (bool)dr["DLC_CascadeDelivery"];
            this.IsDefault = (bool)dr["DLC_Default"];
            this.IsActive = (bool)dr["DLC_Active"];
            // This flag is assigned last, after IsDefault and IsActive, so it is the last value
            // set when the whole row loads.
            this.DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor = (bool)dr["DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
