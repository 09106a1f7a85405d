namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingSaveExportParameter.cs
	#endregion

    using Quavozo.K2.Model;

    /// <summary>
    /// Request that links or unlinks the export SEC_SES_Id on the setting in mod; Checked gives the
    /// new link state.
    /// </summary>
    public class SupplierBillExportSettingSaveExportParameter {

		public SupplierBillExportSetting mod { get; set; }
		public int SEC_SES_Id { get; set; }
		public bool Checked { get; set; }

	}

}
