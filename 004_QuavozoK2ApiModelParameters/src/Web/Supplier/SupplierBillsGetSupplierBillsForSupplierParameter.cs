/*
 * Holds OFF_Id and SUP_Id for listing the bills belonging to one supplier.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class SupplierBillsGetSupplierBillsForSupplierParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
    }
}
