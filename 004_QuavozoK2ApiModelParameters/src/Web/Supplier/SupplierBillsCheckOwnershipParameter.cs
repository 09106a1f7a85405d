/*
 * Pairs a SUP_Id with an SBI_Id under one OFF_Id so ownership of that bill can be checked.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class SupplierBillsCheckOwnershipParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
