/*
 * Carries only OFF_Id for one request; if it is left unassigned, the value is 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportGetAllReportsParameter.cs
	#endregion


    public class SupplierBillExportGetAllReportsParameter {

		public int OFF_Id { get; set; }

	}

}
