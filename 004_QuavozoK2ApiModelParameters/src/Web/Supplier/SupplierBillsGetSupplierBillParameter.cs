/*
 * Holds OFF_Id and SBI_Id naming one bill; no SUP_Id is carried here.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class SupplierBillsGetSupplierBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
