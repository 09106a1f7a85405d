/*
 * Holds OFF_Id, PPD_Id and three PPD-prefixed ids for PAC, POD and PSC; each defaults to zero when
 * omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSavePackagePODParameter
    {
        public int OFF_Id { get; set; }
        public int PPD_Id { get; set; }
        public int PPD_PAC_Id { get; set; }
        public int PPD_POD_Id { get; set; }
        public int PPD_PSC_Id { get; set; }
    }
}
