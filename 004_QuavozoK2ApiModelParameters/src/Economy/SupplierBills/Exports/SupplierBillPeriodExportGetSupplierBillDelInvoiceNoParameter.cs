/*
 * Pairs OFF_Id with DEL_Id for one request; both are plain ints that default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetSupplierBillDelInvoiceNoParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetSupplierBillDelInvoiceNoParameter {

		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }

	}

}
