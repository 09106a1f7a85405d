/*
 * Decides whether a correction record may be deleted by calling k2_cor_check_delete; deletion is
 * allowed only when the scalar, passed through Util.CheckForNullInteger, equals zero.
 */
using Quavozo.K2.Model;
using System.Windows.Forms;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
    public class Correction : DatabaseAccess
    {
        public bool CheckDelete(int OFF_Id, int DCO_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_cor_check_delete", "OFF_Id", OFF_Id, "DCO_Id", DCO_Id)) == 0);
        }
    }
}
