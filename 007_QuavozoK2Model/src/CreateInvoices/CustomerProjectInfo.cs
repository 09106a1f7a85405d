/*
 * Carries one customer project for invoice creation. Load fills it from a DataRow: OFF_Id,
 * inherited from ModelBase, is cast directly and throws if that column is DBNull, while the CPR
 * columns pass through Util helpers.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.CreateInvoices
{
    public class CustomerProjectInfo : ModelBase
    {
        public int CPR_Id { get; set; }

        public int CPR_CII_Id { get; set; }
        public int CPR_IPC_Id { get; set; }
        public string CPR_Name { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CPR_Id = Util.CheckForNullInteger(dr["CPR_Id"]);
            CPR_CII_Id = Util.CheckForNullInteger(dr["CPR_CII_Id"]);
            CPR_IPC_Id = Util.CheckForNullInteger(dr["CPR_IPC_Id"]);
            CPR_Name = Util.CheckForNullableString(dr["CPR_Name"]);
        }
    }
}
