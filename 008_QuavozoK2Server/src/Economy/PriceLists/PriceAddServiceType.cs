/*
 * Data access for additional service types under a SEL_Id, including which service types (PST_Id)
 * each one allows. Methods call k2_pat_ procedures with OFF_Id first. They return DataSets,
 * ExecuteNonQuery bools, or scalars converted by Util to an int or a string. The class is split
 * into two partial declarations, and the second holds root copy and drag reordering. Only ParentId
 * and ChangeOrderAlpha return constants instead of calling a procedure.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild

	public partial class PriceAddServiceType : DatabaseAccess, IChildK2ServerComponent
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
		public bool SetName(int OFF_Id, int PAT_Id, string PAT_Name)
		{
			return this.ExecuteNonQuery("k2_pat_set_name",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id,
					"PAT_Name", PAT_Name});
		}
		// GET
		public DataSet GetAllSingle(int OFF_Id, int PAT_Id)
		{
			// Uses the same k2_pat_get_single procedure as GetSingle.
			return this.ExecuteDataSet("k2_pat_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id});
		}
		/// <summary>
		/// The scalar goes through Util.CheckForNullString, so the caller gets a string rather than
		/// the raw result object.
		/// </summary>
		public string GetAddServiceTypeDescription(int OFF_Id, int PAT_Id)
		{
			return Util.CheckForNullString(this.ExecuteScalar("k2_pat_get_description",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id
				}));
		}
		public DataSet GetAllServiceTypes(int OFF_Id, int SEL_Id)
		{
			return this.ExecuteDataSet("k2_pat_get_all_service_types",
				new object[]
				{
					"OFF_Id", OFF_Id, "SEL_Id", SEL_Id
				});
		}
		/// <summary>
		/// Allow is sent as a flag, so one call both sets and clears the permission for this PAT_Id
		/// and PST_Id pair.
		/// </summary>
		public bool SetAllowedServiceType(int OFF_Id, int PAT_Id, int PST_Id, bool Allow)
		{
			return this.ExecuteNonQuery("k2_pat_set_allowed_service_type",
				new object[]
				{
					"OFF_Id", OFF_Id, "PAT_Id", PAT_Id, "PST_Id", PST_Id, "Allow", Allow
				});
		}
		public DataSet GetAllowedServiceTypes(int OFF_Id, int PAT_Id)
		{
			return this.ExecuteDataSet("k2_pat_get_allowed_service_types",
				new object[]{
					"OFF_Id", OFF_Id, "PAT_Id", PAT_Id});
		}
		/// <summary>
		/// Use GetAllServiceTypes(OFF_Id, SEL_Id) instead
		/// </summary>
		public DataSet GetAll(int OFF_Id, int SEL_Id)
		{
			return this.ExecuteDataSet("k2_pat_get_all_old",
				new object[]{
					"OFF_Id", OFF_Id,
					"SEL_Id", SEL_Id
				});
		}
		public DataSet GetSingle(int OFF_Id, int PAT_Id)
		{
			return this.ExecuteDataSet("k2_pat_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id
				});
		}

		/// <summary>
		/// The three menu, internet and mobile-device flags are required bools, sent with the
		/// SEL_Id the type belongs to. The scalar result becomes an int.
		/// </summary>
		public int Save(int OFF_Id, int PAT_Id, int PAT_SEL_Id, string PAT_Name, string PAT_Descr, bool PAT_DisplayInMenu, bool PAT_AvailInternet, bool PAT_AvailableInMobileDevice)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pat_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id,
					"PAT_SEL_Id", PAT_SEL_Id,
					"PAT_Name", PAT_Name,
					"PAT_Descr", PAT_Descr,
					"PAT_DisplayInMenu", PAT_DisplayInMenu,
					"PAT_AvailInternet", PAT_AvailInternet,
					"PAT_AvailableInMobileDevice", PAT_AvailableInMobileDevice
				}));
		}
		// EXIST
		public bool CheckDelete(int OFF_Id, int PAT_Id)
		{
			// Inverts the bool converted from the UseCount output parameter, so true means that
			// conversion gave false.
			return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_pat_check_delete", "UseCount",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id
				}));
		}
		// DELETE
		/// <summary>
		/// Method to delete an existing PriceAddServiceType
		/// </summary>
		public bool Delete(int OFF_Id, int PAT_Id)
		{
			return this.ExecuteNonQuery("k2_pat_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id
				});
		}
		// Change order methods
		public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
		{
			// Makes no database call and always returns false.
			return false;
		}
		public bool ChangeOrder(int OFF_Id, int PAT_Id, bool Up)
		{
			return this.ExecuteNonQuery("k2_pat_change_order",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id,
					"Up", Up
				});
		}

		// Miscellaneous methods
		public bool SetActive(int OFF_Id, int PAT_Id, bool PAT_Active)
		{
			return this.ExecuteNonQuery("k2_pat_set_active",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id,
					"PAT_Active", PAT_Active
				});
		}
		public bool SetDefault(int OFF_Id, int PAT_Id)
		{
			return this.ExecuteNonQuery("k2_pat_set_default",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id});
		}

		/// <summary>
		/// Copies one type to the SEL_Id_To target and returns the scalar result as an int.
		/// </summary>
		public int Copy(int OFF_Id, int PAT_Id, int SEL_Id_To)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pat_copy",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id", PAT_Id,
					"SEL_Id_To", SEL_Id_To
				}));
		}
	}
	#endregion
	#region HighIntegrity
	public partial class PriceAddServiceType : DatabaseAccess, IChildK2ServerComponent
	{
		/// <summary>
		/// Copies from one SEL_Id to another in a single call and returns the ExecuteNonQuery
		/// result.
		/// </summary>
		public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
		{
			return this.ExecuteNonQuery("k2_pat_copy_root",
				new object[]{
					"OFF_Id", OFF_Id,
					"SEL_Id_From", SEL_Id_From,
					"SEL_Id_To", SEL_Id_To
				});
		}
		/// <summary>
		/// Moves PAT_Id_Move relative to PAT_Id_Target; where it lands is decided by the procedure.
		/// </summary>
		public bool ChangeOrderDrag(int OFF_Id, int PAT_Id_Move, int PAT_Id_Target)
		{
			return this.ExecuteNonQuery("k2_pat_change_order_drag",
				new object[]{
					"OFF_Id", OFF_Id,
					"PAT_Id_Move", PAT_Id_Move,
					"PAT_Id_Target", PAT_Id_Target
				});
		}
	}
	#endregion
}
