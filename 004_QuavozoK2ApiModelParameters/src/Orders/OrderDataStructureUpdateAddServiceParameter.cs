/*
 * Holds OFF_Id and five PAS_ members, a subset of the add-service save parameter that keeps only
 * ids and the description.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateAddServiceParameter
    {
        public int OFF_Id { get; set; }
        public int PAS_Id { get; set; }
        public int PAS_DEL_Id { get; set; }
        public int PAS_SHI_Id { get; set; }
        public int PAS_USR_Id { get; set; }
        public string PAS_Descr { get; set; }
    }
}
