/*
 * Manages service lists: reading one or all, saving, copying, renaming, activating, marking
 * default, reordering and deleting. Each operation uses a stored procedure called with OFF_Id
 * first. All members sit inside the IChildK2ServerComponent region. CheckDelete is a separate call
 * that Delete does not make itself.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class ServiceList : DatabaseAccess, IChildK2ServerComponent
	{
		#region IChildK2ServerComponent Members

		/// <summary>
		/// Always reads 0, and assigned values are discarded.
		/// </summary>
		public int ParentId
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}
		/// <summary>
		/// Returns false without a database call. Copying a list goes through CopySingle, which
		/// returns the converted scalar from the copy procedure.
		/// </summary>
		public bool CopyRoot(int OFF_ID, int x, int y)
		{
			return false;
		}
		public int CopySingle(int OFF_Id, int SEL_Id)
		{
			return Util.CheckForNullInteger(
				ExecuteScalar(
				"k2_sel_copy",
				"OFF_Id", OFF_Id, "SEL_Id", SEL_Id));
		}
		public DataSet GetSingle(int OFF_Id, int SEL_Id)
		{
			return ExecuteDataSet("k2_sel_get_single", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
		}
		public DataSet GetAllSingle(int OFF_Id, int SEL_Id)
		{
			return ExecuteDataSet("k2_sel_get_all_single", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
		}
		/// <summary>
		/// Takes the value reported under the parameter name UseCount and converts it with
		/// Util.CheckForNullBool, then negates it. So the method returns true when that value
		/// converts to false.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int SEL_Id)
		{
			return !Util.CheckForNullBool(
				ExecuteNonQueryParameterResult("k2_sel_check_delete", "UseCount", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id));
		}

		/// <summary>
		/// The only ExecuteNonQuery call in this file that passes a leading number, 600, before the
		/// procedure name.
		/// </summary>
		public bool Delete(int OFF_Id, int SEL_Id)
		{
			return ExecuteNonQuery(600, "k2_sel_delete", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
		}

		public DataSet GetAll(int OFF_Id, int NotInUse)
		{
			return ExecuteDataSet("k2_sel_get_all", "OFF_Id", OFF_Id);
		}

		public int Save(int OFF_Id, int SEL_Id, string SEL_Code, string SEL_Name, string SEL_Descr)
		{
			return Util.CheckForNullInteger(
				ExecuteScalar(
				"k2_sel_save",
				"OFF_Id", OFF_Id,
				"SEL_Id", SEL_Id,
				"SEL_Code", SEL_Code,
				"SEL_Name", SEL_Name,
				"SEL_Descr", SEL_Descr));
		}
		public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
		{
			return false;
		}
		/// <summary>
		/// Moves one step using the up flag. The drag variant below has its own name,
		/// ChangeOrderDrag, instead of overloading ChangeOrder.
		/// </summary>
		public bool ChangeOrder(int OFF_Id, int SEL_Id, bool up)
		{
			return ExecuteNonQuery("k2_sel_change_order", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id, "up", up);
		}
		public bool SetName(int OFF_Id, int SEL_Id, string SEL_Name)
		{
			return ExecuteNonQuery("k2_sel_set_name", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id, "SEL_Name", SEL_Name);
		}
		public bool SetActive(int OFF_Id, int SEL_Id, bool SEL_Active)
		{
			return ExecuteNonQuery("k2_sel_set_active", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id, "SEL_Active", SEL_Active);
		}
		public bool SetDefault(int OFF_Id, int SEL_Id)
		{
			return ExecuteNonQuery("k2_sel_set_default", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
		}
		
		public bool ChangeOrderDrag(int OFF_Id, int SEL_Id_Move, int SEL_Id_Target)
		{
			return ExecuteNonQuery("k2_sel_change_order_drag", "OFF_Id", OFF_Id, "SEL_Id_Move", SEL_Id_Move, "SEL_Id_Target", SEL_Id_Target);
		}
		#endregion
	}
}
