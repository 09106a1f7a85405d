/*
 * Returns the initial API data set from k2_api_get_initial_data, which is called with no
 * parameters.
 */
using System.Data;

namespace Quavozo.K2.Server
{
    public class IniApiData : DatabaseAccess
    {
        public DataSet GetInitialApiData(int OFF_Id)
        {
            return ExecuteDataSet(
                            "k2_api_get_initial_data");
        }
    }
}
