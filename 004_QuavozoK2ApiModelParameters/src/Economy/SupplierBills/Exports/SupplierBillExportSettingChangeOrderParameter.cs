/*
 * Carries OFF_Id, SCS_Id and the flag Up. Up defaults to false, so the caller must set it
 * explicitly for true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingChangeOrderParameter.cs
	#endregion


    public class SupplierBillExportSettingChangeOrderParameter {

		public int OFF_Id { get; set; }
		public int SCS_Id { get; set; }
		public bool Up { get; set; }

	}

}
