/*
 * Kilometer prices built on CommonPrice. GetPrices is declared with new, so it hides the base
 * method and runs only when called through a KilometerPrice reference. Save passes the price as an
 * untyped object and returns the scalar id as an int.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// KilometerPrice Component
	/// </summary>
	public class KilometerPrice : CommonPrice
	{
		// Methods
		// GET
		new public DataSet GetPrices(int OFF_Id, int PCC_Id)
		{
			return this.ExecuteDataSet("k2_pkp_get_prices",
				new object[]{
					"OFF_Id", OFF_Id, "PCC_Id", PCC_Id});
		}
		// SAVE
		public int Save(int OFF_Id, int PCC_Id, int PVT_Id, object PKP_KilometerPrice)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pkp_save", new object[]{
							"OFF_Id", OFF_Id,
							"PCC_Id", PCC_Id,
							"PVT_Id", PVT_Id,
							"PKP_KilometerPrice", PKP_KilometerPrice
						}));
		}
	}
	#endregion
}
