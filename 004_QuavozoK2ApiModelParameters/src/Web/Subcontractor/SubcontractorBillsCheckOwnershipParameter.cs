/*
 * Pairs an SCO_Id with an SBI_Id under one OFF_Id so ownership of that bill can be checked.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class SubcontractorBillsCheckOwnershipParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
