/*
 * Pairs OFF_Id with SBI_Id for one request; both are plain ints that default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetSupplierBillDelPriceParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetSupplierBillDelPriceParameter {

		public int OFF_Id { get; set; }
		public int SBI_Id { get; set; }

	}

}
