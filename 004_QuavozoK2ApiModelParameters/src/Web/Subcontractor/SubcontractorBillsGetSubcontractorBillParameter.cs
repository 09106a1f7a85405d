/*
 * Holds OFF_Id and SBI_Id naming one bill; no SCO_Id is carried here.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class SubcontractorBillsGetSubcontractorBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
