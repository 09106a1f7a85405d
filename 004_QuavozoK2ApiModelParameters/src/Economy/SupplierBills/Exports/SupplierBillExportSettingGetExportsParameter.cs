/*
 * Pairs OFF_Id with SCS_Id for one request; both default to 0 if never assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingGetExportsParameter.cs
	#endregion


    public class SupplierBillExportSettingGetExportsParameter {

		public int OFF_Id { get; set; }
		public int SCS_Id { get; set; }

	}

}
