/*
 * Data access for off-time groups, each tied to a price list by PLI_Id and holding OffTime
 * entries. Two partial declarations make up one class that implements IChildK2ServerComponent.
 * Most operations call a k2_otg_ procedure. Copy, CopyRoot, ChangeOrderAlpha and ChangeOrderDrag
 * return fixed values without touching the database.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// OffTimeGroup Component
	/// </summary>
	public partial class OffTimeGroup : DatabaseAccess, IChildK2ServerComponent
	{
		// Properties
		public int ParentId
		{
			// Always 0; the setter discards its value.
			get {return 0;}
			set{}
		}
		// Methods
		// SET
		public bool SetName(int OFF_Id, int OTG_Id, string OTG_Name)
		{
			return this.ExecuteNonQuery("k2_otg_set_name",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id,
					"OTG_Name", OTG_Name});
		}
		// GET
		public DataSet GetAllSingle(int OFF_Id, int OTG_Id)
		{
			return this.ExecuteDataSet("k2_otg_get_all_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id});
		}
		public DataSet GetSingle(int OFF_Id, int OTG_Id)
		{
			return this.ExecuteDataSet("k2_otg_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id});
		}
		/// <summary>
		/// The group is saved together with the PLI_Id it belongs to, and the scalar result is
		/// converted to an int through Util.CheckForNullInteger.
		/// </summary>
		public int Save(int OFF_Id, int OTG_Id, int PLI_Id, string OTG_Name, string OTG_Descr)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_otg_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id,
					"PLI_Id", PLI_Id,
					"OTG_Name", OTG_Name,
					"OTG_Descr", OTG_Descr
				}));
		}
		// EXIST
		public bool CheckDelete(int OFF_Id, int OTG_Id)
		{
			// Returns true only when the UseCount output parameter converts to false.
			return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_otg_check_delete", "UseCount",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id
				}));
		}
		// DELETE
		/// <summary>
		/// Method to delete an existing OffTimeGroup
		/// </summary>
		public bool Delete(int OFF_Id, int OTG_Id)
		{
			return this.ExecuteNonQuery("k2_otg_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id
				});
		}
		// Change order methods
		public bool ChangeOrderAlpha(int OFF_Id, int OTG_Id)
		{
			// Makes no database call and returns false for any input.
			return false;
		}
		public bool ChangeOrder(int OFF_Id, int OTG_Id, bool Up)
		{
			return this.ExecuteNonQuery("k2_otg_change_order",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id,
					"Up", Up
				});
		}

		// Miscellaneous methods
		public bool SetActive(int OFF_Id, int OTG_Id, bool OTG_Active)
		{
			return this.ExecuteNonQuery("k2_otg_set_active",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id,
					"OTG_Active", OTG_Active
				});
		}
		public bool SetDefault(int OFF_Id, int OTG_Id)
		{
			return this.ExecuteNonQuery("k2_otg_set_default",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id
				});
		}
		/// <summary>
		/// Returns 0 for any input, without a database call.
		/// </summary>
		public int Copy(int OFF_Id, int OTG_Id, int PLI_Id_To)
		{
			// Not used
			return 0;
		}
	}
	#endregion

	#region HighIntegrity
	public partial class OffTimeGroup : DatabaseAccess, IChildK2ServerComponent
	{
		/// <summary>
		/// Lists the groups of one price list. Unlike the other reads here, it is keyed by PLI_Id
		/// rather than OTG_Id.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int PLI_Id)
		{
			return this.ExecuteDataSet("k2_otg_get_all",
				new object[]{
					"OFF_Id", OFF_Id,
					"PLI_Id", PLI_Id
				});
		}
		public bool CopyRoot(int OFF_Id, int PLI_Id_From, int PLI_Id_To)
		{
			// Does not exist
			return false;
		}
		public bool ChangeOrderDrag(int OFF_Id, int OTG_Id_Move, int OTG_Id_Target)
		{
			// Does not exist
			return false;
		}
	}
	#endregion
}
