/*
 * Data access for off-time entries inside an off-time group (OTG_Id). Each entry has a date, a
 * start and end time, a price factor and two repeat flags. Reads, saves, the delete check and
 * delete go to k2_oti_ procedures. Naming, ordering, activation and setting a default make no
 * database call and return false, while the class still implements IChildK2ServerComponent.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System;
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// OffTime Component
	/// </summary>
	public class OffTime : DatabaseAccess, IChildK2ServerComponent
	{
		// Properties
		public int ParentId
		{
			// Always 0; assignments are dropped.
			get {return 0;}
			set{}
		}
		// Methods
		// SET
		public bool SetName(int OFF_Id, int OTI_Id, string OTI_Name)
		{
			// No names
			return false;
		}
		// GET
		public DataSet GetAllSingle(int OFF_Id, int OTI_Id)
		{
			// Calls the same k2_oti_get_single procedure as GetSingle, so both return the same
			// data for an OTI_Id.
			return this.ExecuteDataSet("k2_oti_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTI_Id", OTI_Id});
		}
		public DataSet GetAll(int OFF_Id, int OTG_Id)
		{
			return this.ExecuteDataSet("k2_oti_get_all",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTG_Id", OTG_Id});
		}
		public DataSet GetSingle(int OFF_Id, int OTI_Id)
		{
			return this.ExecuteDataSet("k2_oti_get_single",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTI_Id", OTI_Id});
		}
		/// <summary>
		/// Date, start time and end time travel as three separate DateTime arguments, passed as
		/// given. The price factor and both repeat flags are sent alongside them.
		/// </summary>
		public int Save(int OFF_Id, int OTI_Id, int OTI_OTG_Id, DateTime OTI_Date, DateTime OTI_StartTime, DateTime OTI_EndTime, decimal OTI_PriceFactor, bool OTI_RepeatWeekday, bool OTI_RepeatTime)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_oti_save",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTI_Id", OTI_Id,
					"OTI_OTG_Id", OTI_OTG_Id, 
					"OTI_Date", OTI_Date,
					"OTI_StartTime", OTI_StartTime,
					"OTI_EndTime", OTI_EndTime,
					"OTI_PriceFactor", OTI_PriceFactor,
					"OTI_RepeatWeekday", OTI_RepeatWeekday ,
					"OTI_RepeatTime", OTI_RepeatTime
				}));
		}
		// EXIST
		public bool CheckDelete(int OFF_Id, int OTI_Id)
		{
			// Unlike its sibling components, this reads the usage result as a scalar rather than a
			// UseCount output parameter. It then converts the result to bool and inverts it.
			return !Util.CheckForNullBool(this.ExecuteScalar("k2_oti_check_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTI_Id", OTI_Id
				}));
		}
		// DELETE
		/// <summary>
		/// Method to delete an existing OffTime
		/// </summary>
		public bool Delete(int OFF_Id, int OTI_Id)
		{
			return this.ExecuteNonQuery("k2_oti_delete",
				new object[]{
					"OFF_Id", OFF_Id,
					"OTI_Id", OTI_Id
				});
		}
		// Change order methods
		public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
		{
			return false;
		}
		public bool ChangeOrder(int OFF_Id, int OTI_Id, bool Up)
		{
			return false;
		}

		// Miscellaneous methods
		public bool SetActive(int OFF_Id, int OTI_Id, bool OTI_Active)
		{
			return false;
		}
		public bool SetDefault(int OFF_Id, int OTI_Id)
		{
			return false;
		}
	}
	#endregion
}
