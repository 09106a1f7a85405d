/*
 * Carries OFF_Id together with a SupplierBillSummaryExport in mod. The mod reference stays null
 * unless the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillSummaryExportSaveParameter.cs
	#endregion

    using Quavozo.K2.Model;

    public class SupplierBillSummaryExportSaveParameter {

		public int OFF_Id { get; set; }
		public SupplierBillSummaryExport mod { get; set; }

	}

}
