/*
 * Pairs OFF_Id with SBP_Id for one request; both are plain ints that default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetSupplierBillPeriodExportsParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetSupplierBillPeriodExportsParameter {

		public int OFF_Id { get; set; }
		public int SBP_Id { get; set; }

	}

}
