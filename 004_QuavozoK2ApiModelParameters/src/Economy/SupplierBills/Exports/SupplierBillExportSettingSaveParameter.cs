/*
 * Wraps a single SupplierBillExportSetting in mod, with no separate OFF_Id. The mod reference
 * stays null unless the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingSaveParameter.cs
	#endregion

    using Quavozo.K2.Model;

    public class SupplierBillExportSettingSaveParameter {

		public SupplierBillExportSetting mod { get; set; }

	}

}
