/*
 * Reads country data for an office: each method runs one stored procedure through the inherited
 * ExecuteDataSet, passing parameter names and values in alternating array slots, and returns the
 * DataSet unchanged.
 */
using System.Data;
using System.Windows.Forms; 

namespace Quavozo.K2.Server.Web.Common
{
    public class Address : DatabaseAccess
    {
        public DataSet GetCountrySingle(int OFF_Id, int COU_Id)
        {
            return ExecuteDataSet(
                $"k2_inet_get_country_single",
                new object[] { "OFF_Id", OFF_Id, "COU_Id", COU_Id });
        }


        public DataSet GetCountries(int OFF_Id)
        {
            return ExecuteDataSet(
                $"k2_inet_get_countries_all",
                new object[] { "OFF_Id", OFF_Id });
        }
    }
}
