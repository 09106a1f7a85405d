/*
 * Manages tariffs belonging to a collection given by TCO_Id: listing, single reads, saving,
 * renaming, activating, reordering and deleting. Each operation uses a stored procedure called
 * with OFF_Id first. CheckDelete is separate from Delete, and ParentId holds no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class Tariff : DatabaseAccess, IChildK2ServerComponent
	{
		/// <summary>
		/// Always reads 0 and discards writes.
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
		/// Negates the bool converted from the UseCount value, so a value that converts to true
		/// gives false.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int TAR_Id)
		{
			return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_tar_check_delete", "UseCount", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id));
		}

		public bool Delete(int OFF_Id, int TAR_Id)
		{
			return ExecuteNonQuery("k2_tar_delete", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id);
		}
		/// <summary>
		/// Lists tariffs by their collection TCO_Id through the procedure ending in _old, while
		/// GetAllSingle and GetSingle take a TAR_Id.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int TCO_Id)
		{
			return ExecuteDataSet("k2_tar_get_all_old", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
		}
		public DataSet GetAllSingle(int OFF_Id, int TAR_Id)
		{
			return ExecuteDataSet("k2_tar_get_all_single", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id);
		}
		public bool SetActive(int OFF_Id, int TAR_Id, bool TAR_Active)
		{
			return ExecuteNonQuery("k2_tar_set_active",
				"OFF_Id", OFF_Id,
				"TAR_Id", TAR_Id, 
				"TAR_Active", TAR_Active);
		}
		public bool SetDefault(int OFF_Id, int TAR_Id)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public bool SetName(int OFF_Id, int TAR_Id, string TAR_Name)
		{
			return ExecuteNonQuery("k2_tar_set_name", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id, "TAR_Name", TAR_Name);
		}
		/// <summary>
		/// Returns false and does no database work.
		/// </summary>
		public bool ChangeOrderAlpha(int OFF_Id, int x)
		{
			return false;
		}
		public bool ChangeOrder(int OFF_Id, int TAR_Id, bool up)
		{
			return ExecuteNonQuery("k2_tar_change_order", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id, "up", up);
		}
		public DataSet GetSingle(int OFF_Id, int TAR_Id)
		{
			return ExecuteDataSet("k2_tar_get_single", "OFF_Id", OFF_Id, "TAR_Id", TAR_Id);
		}
		/// <summary>
		/// Passes TCO_Id along with name, code and description. The int returned is the converted
		/// scalar.
		/// </summary>
		public int Save(
			int OFF_Id,
			int TAR_Id,
			int TCO_Id,
			string TAR_Name,
			string TAR_Code,
			string TAR_Descr)
		{
			return Util.CheckForNullInteger(ExecuteScalar(
				"k2_tar_save",
				"OFF_Id", OFF_Id,
				"TAR_Id", TAR_Id,
				"TCO_Id", TCO_Id,
				"TAR_Name", TAR_Name,
				"TAR_Code", TAR_Code,
				"TAR_Descr", TAR_Descr));
		}
	}
}
