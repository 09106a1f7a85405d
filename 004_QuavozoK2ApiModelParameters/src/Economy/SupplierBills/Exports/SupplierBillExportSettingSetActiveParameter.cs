/*
 * Carries OFF_Id, SCS_Id and the flag SCS_Active. The flag defaults to false, so the caller must
 * set it explicitly for true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingSetActiveParameter.cs
	#endregion


    public class SupplierBillExportSettingSetActiveParameter {

		public int OFF_Id { get; set; }
		public int SCS_Id { get; set; }
		public bool SCS_Active { get; set; }

	}

}
