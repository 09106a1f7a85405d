/*
 * Pairs OFF_Id with SES_Id for one request; both are plain ints that default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportGetSupplierBillExportDataParameter.cs
	#endregion


    public class SupplierBillPeriodExportGetSupplierBillExportDataParameter {

		public int OFF_Id { get; set; }
		public int SES_Id { get; set; }

	}

}
