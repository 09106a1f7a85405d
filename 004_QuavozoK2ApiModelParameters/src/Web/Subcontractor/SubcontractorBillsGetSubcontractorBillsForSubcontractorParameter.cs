/*
 * Holds OFF_Id and SCO_Id for listing the bills belonging to one subcontractor.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class SubcontractorBillsGetSubcontractorBillsForSubcontractorParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
