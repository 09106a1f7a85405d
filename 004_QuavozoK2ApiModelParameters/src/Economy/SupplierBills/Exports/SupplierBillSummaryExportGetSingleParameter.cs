/*
 * Pairs OFF_Id with SSU_Id for one request; both default to 0 if never assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillSummaryExportGetSingleParameter.cs
	#endregion


    public class SupplierBillSummaryExportGetSingleParameter {
		public int OFF_Id { get; set; }
		public int SSU_Id { get; set; }
	}

}
