/*
 * Carries the SPT_ fields individually beside OFF_Id: SPT_Id, the SPT_StartNo and SPT_EndNo
 * integers, and the SPT_Name, SPT_ArchivePrefix and SPT_Descr strings, which are null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeSaveDsParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public string SPT_Name { get; set; }
        public string SPT_ArchivePrefix { get; set; }
        public int SPT_StartNo { get; set; }
        public int SPT_EndNo { get; set; }
        public string SPT_Descr { get; set; }

    }
}
