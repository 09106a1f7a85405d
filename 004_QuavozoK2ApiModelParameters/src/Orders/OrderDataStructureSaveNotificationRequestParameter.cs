/*
 * Bundles the fields of a NOR record: OFF_Id, seven NOR ids, an address string, eight flags that
 * read false unless set, and a nullable timestamp.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveNotificationRequestParameter
    {
        public int OFF_Id { get; set; }
        public int NOR_Id { get; set; }
        public int NOR_DEL_Id { get; set; }
        /// <summary>
        /// The only nullable id here, so null can mean no value, while every other id falls back to
        /// zero when unset.
        /// </summary>
        public int? NOR_STS_Id { get; set; }
        public int NOR_NOT_Id { get; set; }
        public int NOR_NOP_Id { get; set; }
        public int NOR_REP_Id_FreightBill { get; set; }
        public int NOR_REP_Id_PackageLabel { get; set; }
        public string NOR_Address { get; set; }
        public bool NOR_ManualAddress { get; set; }
        public bool NOR_IsPOD { get; set; }
        public bool NOR_IsVehicleScan { get; set; }
        public bool NOR_IsQuerySet { get; set; }
        public bool NOR_IsAutoCustomerQueryNotification { get; set; }
        public bool NOR_AttachFreightBill { get; set; }
        public bool NOR_AttachPackageLabels { get; set; }
        public bool NOR_CopiedFromConsolidationChild { get; set; }
        /// <summary>
        /// Null when unset, unlike a non-nullable DateTime, which would read as DateTime.MinValue.
        /// </summary>
        public System.DateTime? NOR_Notified { get; set; }
    }
}
