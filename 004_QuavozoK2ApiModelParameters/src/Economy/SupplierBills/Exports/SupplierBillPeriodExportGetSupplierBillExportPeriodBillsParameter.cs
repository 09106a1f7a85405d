/*
 * Carries OFF_Id with three ids, SBI_Id, SBP_Id and SES_Id, plus the lowercase flag
 * exportAlreadyExported. The flag is false unless set, and unset ids read as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetSupplierBillExportPeriodBillsParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetSupplierBillExportPeriodBillsParameter {

		public int OFF_Id { get; set; }
		public int SBI_Id { get; set; }
		public int SBP_Id { get; set; }
		public int SES_Id { get; set; }
		public bool exportAlreadyExported { get; set; }

	}

}
