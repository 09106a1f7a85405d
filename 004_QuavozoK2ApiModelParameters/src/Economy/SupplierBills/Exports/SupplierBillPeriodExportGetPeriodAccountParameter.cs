/*
 * Pairs OFF_Id with SBP_Id for one request; both default to 0 if never assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetPeriodAccountParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetPeriodAccountParameter {

		public int OFF_Id { get; set; }
		public int SBP_Id { get; set; }

	}

}
