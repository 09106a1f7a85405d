/*
 * Fetches an office's style sheet data and its internet images through stored procedures on the
 * inherited DatabaseAccess. DataSet results are passed straight back, image scalars become byte
 * arrays, and flag and id scalars are converted by the Util helpers.
 */
using Quavozo.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Web.Common
{
    public class StyleSheet : DatabaseAccess
    {
        public DataSet GetStyleSheet(int OFF_Id, int WSS_Id)
        {
            DataSet ds;
            ds = ExecuteDataSet($"k2_inetc_ord_get_style_sheet", new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id });
            return ds;

        }

        public byte[] GetCustomerInternetImage(int OFF_Id, int CUS_Id)
        {
            object retVal = ExecuteScalar($"k2_inetc_ord_get_customer_internet_image", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
            // A DBNull from the database becomes a null array; a scalar of any other type than
            // byte[] makes the cast throw InvalidCastException.
            return (retVal == DBNull.Value) ? null : (byte[])retVal;
        }

        public byte[] GetOfficeInternetImage(int OFF_Id)
        {
            object retVal = ExecuteScalar($"k2_inetc_ord_get_office_internet_image", new object[] { "OFF_Id", OFF_Id });
            return (retVal == DBNull.Value) ? null : (byte[])retVal;
        }

        public bool HasOfficeInternetImage(int OFF_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar($"k2_inetc_ord_has_office_internet_image", new object[] { "OFF_Id", OFF_Id }));
        }

        /// <summary>
        /// Overload of the DataSet version above that takes no WSS_Id, calls a different procedure
        /// and returns its scalar as an int via Util.CheckForNullInteger.
        /// </summary>
        public int GetStyleSheet(int OFF_Id)
        {
            object ret = ExecuteScalar($"k2_inetc_get_style_sheet", new object[] { "OFF_Id", OFF_Id });
            return Util.CheckForNullInteger(ret);

        }
    }
}
