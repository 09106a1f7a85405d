/*
 * Carries OFF_Id, SET_Id and the int SET_Counter. The counter is sent as assigned and is not
 * incremented or checked in this class.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportSaveSupplierBillExportCounterParameter.cs
	#endregion


    public class SupplierBillPeriodExportSaveSupplierBillExportCounterParameter {

		public int OFF_Id { get; set; }
		public int SET_Id { get; set; }
		public int SET_Counter { get; set; }

    }

}
