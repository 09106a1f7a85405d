/*
 * Fetches salary data for one office and SPI_Id from a single stored procedure.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports.Queries
{
    public class Salary : DatabaseAccess
    {
        public DataSet GetSalaryData(int OFF_Id, int SPI_Id)
        {
            // The trailing comma is legal C# and adds no element.
            return ExecuteDataSet("k2_repq_get_salary_data", new object[] {
                "OFF_Id", OFF_Id,
                "SPI_Id", SPI_Id,
            });
        }
    }
}
