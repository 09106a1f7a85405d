/*
 * Carries OFF_Id, the ids SEC_SCS_Id and SEC_SES_Id, and the flag Checked. Checked defaults to
 * false when it is not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingSaveExportDsParameter.cs
	#endregion


    public class SupplierBillExportSettingSaveExportDsParameter {

		public int OFF_Id { get; set; }
		public int SEC_SCS_Id { get; set; }
		public int SEC_SES_Id { get; set; }
		public bool Checked { get; set; }

	}

}
