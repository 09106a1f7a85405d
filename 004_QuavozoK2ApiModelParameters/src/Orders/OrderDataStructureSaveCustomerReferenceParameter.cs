/*
 * Holds OFF_Id, a CRE_CUS_Id reference and a CRE_Name string, and nothing here is checked.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveCustomerReferenceParameter
    {
        public int OFF_Id { get; set; }
        public int CRE_CUS_Id { get; set; }
        public string CRE_Name { get; set; }
    }
}
