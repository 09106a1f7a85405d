using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists{
	/// <summary>
	/// Base class for price list access. It shares the check that tells whether a price collection
	/// is still referenced.
	/// </summary>
	public abstract class CommonPrice : DatabaseAccess {
		/// <summary>
		/// Checks if this price collection can be deleted. This is a convenience method allowing the UI to prevent unnecessary dialog boxes.
		/// </summary>
		public bool CheckIfPriceCollectionIsUnconnected(int OFF_Id, int PCC_Id){
			// The UI uses this to skip a delete dialog that would only fail. The delete itself
			// still has to be done elsewhere.
			return Util.CheckForNullBool(ExecuteScalar("k2_pcc_check_if_price_collection_is_unconnected", 
				new object[]{
					"OFF_Id", OFF_Id, 
					"PCC_Id", PCC_Id
			}));
		}
	}
}
