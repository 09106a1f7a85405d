/*
 * Looks up customers for one office by telephone number through a stored procedure and returns its
 * raw result set.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Server.CTI
{
    public class Lookup : DatabaseAccess
    {
        public DataSet GetCustomerByTelephoneNumber(int OFF_Id, string number)
        {
            return ExecuteDataSet("k2_cti_get_customer_by_telephone_number",
                "OFF_Id", OFF_Id,
                "PhoneNumber", number);
        }
    }
}
