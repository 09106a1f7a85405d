/*
 * Carries OFF_Id and the lowercase flag falling. The flag is false unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingChangeOrderAlphaParameter.cs
	#endregion


    public class SupplierBillExportSettingChangeOrderAlphaParameter {

		public int OFF_Id { get; set; }
		public bool falling { get; set; }

	}

}
