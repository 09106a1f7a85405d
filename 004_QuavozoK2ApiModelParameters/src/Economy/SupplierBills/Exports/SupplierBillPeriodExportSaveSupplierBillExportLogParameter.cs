/*
 * Carries OFF_Id and SEL_Id plus five SEL_-prefixed reference ids and the DateTime SEL_LogTime.
 * All the ids default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillPeriodExportSaveSupplierBillExportLogParameter.cs
	#endregion

	using System;

    public class SupplierBillPeriodExportSaveSupplierBillExportLogParameter {

		public int OFF_Id { get; set; }
		public int SEL_Id { get; set; }
		public int SEL_SBP_Id { get; set; }
		public int SEL_SBI_Id { get; set; }
		public int SEL_SES_Id { get; set; }
		public int SEL_USR_Id { get; set; }
		public int SEL_MPL_Id { get; set; }
		/// <summary>
		/// SEL_LogTime is not stamped automatically; if the caller never sets it, it stays
		/// DateTime.MinValue.
		/// </summary>
		public DateTime SEL_LogTime { get; set; }
	}

}
