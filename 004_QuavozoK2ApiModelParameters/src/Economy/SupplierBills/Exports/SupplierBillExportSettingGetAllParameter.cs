/*
 * Carries OFF_Id and the flag ShowInactive. The flag stays false unless it is set explicitly.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingGetAllParameter.cs
	#endregion


    public class SupplierBillExportSettingGetAllParameter {

		public int OFF_Id { get; set; }
		public bool ShowInactive { get; set; }

	}

}
