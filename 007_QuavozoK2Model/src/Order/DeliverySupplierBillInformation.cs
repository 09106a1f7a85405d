/*
 * Holds one data row's delivery and supplier bill values as typed properties; callers fill an
 * instance by passing a DataRow to Load, which copies each named column in turn.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliverySupplierBillInformation:ModelBase
    {
        #region Data
        public Int32 DEL_Id { get; set; }
        public Int32 RCU_Id { get; set; }
        public Int32 SBI_Id { get; set; }
        public Int32 SBI_USR_Id { get; set; }
        public Int32 SBI_BillNo { get; set; }
        public DateTime SBI_CreateDate { get; set; }
        public DateTime SBI_BillDate { get; set; }
        public bool SBP_Closed { get; set; }
        public Int32 SBP_SPT_Id { get; set; }
        #endregion
        #region Method
        /// <summary>
        /// The unboxing casts need exact column types: a DBNull or a differently typed value (such
        /// as Int64) throws InvalidCastException, and a missing column throws ArgumentException,
        /// leaving the properties assigned before it already set.
        /// </summary>
        public void Load(DataRow dr)
        {
            // OFF_Id is not declared in this class, so it is inherited from ModelBase.
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.DEL_Id = (Int32)dr["DEL_Id"];
            this.RCU_Id = (Int32)dr["RCU_Id"];
            this.SBI_Id = (Int32)dr["SBI_Id"];
            this.SBI_USR_Id = (Int32)dr["SBI_USR_Id"];
            this.SBI_BillNo= (Int32)dr["SBI_BillNo"];
            this.SBI_CreateDate = (DateTime)dr["SBI_CreateDate"];
            this.SBI_BillDate = (DateTime)dr["SBI_BillDate"];
            this.SBP_Closed = (bool)dr["SBP_Closed"];
            this.SBP_SPT_Id = (Int32)dr["SBP_SPT_Id"];
        }
        #endregion

    }
}
