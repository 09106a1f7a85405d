/*
 * Holds OFF_Id, SUP_Id and EMP_Id for looking up an employee name.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class LoginGetEmployeeNameParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
