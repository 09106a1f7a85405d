/*
 * Pairs OFF_Id with SCS_Id for one request; both default to 0 if never assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingGetAllSingleParameter.cs
	#endregion


    public class SupplierBillExportSettingGetAllSingleParameter {

		public int OFF_Id { get; set; }
		public int SCS_Id { get; set; }

	}

}
