/*
 * Saves and deletes crediting corrections by calling the k2_cco_save and k2_cco_delete stored
 * procedures through the inherited DatabaseAccess helpers. Every argument is passed as a parameter
 * name followed by its value.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
	public class CreditingCorrection : DatabaseAccess
	{
		public int Save(
			int OFF_Id,
			int CCO_Id,
			int CCO_CCT_Id,
			int CCO_DCS_Id,
			int CCO_USR_Id,
			int CCO_SHI_Id,
			int CCO_RCU_Id_Take,
			int CCO_RCU_Id_Give,
			System.DateTime CCO_Date,
			decimal CCO_Amount_Take,
			decimal CCO_Amount_Give,
			string CCO_Descr)
		{
			// The scalar the procedure returns is converted with Util.CheckForNullInteger and
			// handed back as the int result. The Take and Give ids and amounts travel as separate
			// name-value pairs, so each side of the correction keeps its own id and amount.
			return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_cco_save", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CCO_Id",
				CCO_Id,
				"CCO_CCT_Id",
				CCO_CCT_Id,
				"CCO_USR_Id",
				CCO_USR_Id,
				"CCO_DCS_Id",
				CCO_DCS_Id,
				"CCO_SHI_Id",
				CCO_SHI_Id,
				"CCO_RCU_Id_Take",
				CCO_RCU_Id_Take,
				"CCO_RCU_Id_Give",
				CCO_RCU_Id_Give,
				"CCO_Date",
				CCO_Date,
				"CCO_Amount_Take",
				CCO_Amount_Take,
				"CCO_Amount_Give",
				CCO_Amount_Give,
				"CCO_Descr",
				CCO_Descr
			}));
		}
		public bool Delete(int OFF_Id, int CCO_Id)
		{
			return Util.CheckForNullBool(ExecuteScalar("k2_cco_delete", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CCO_Id",
				CCO_Id
			}));
		}
	}
}
