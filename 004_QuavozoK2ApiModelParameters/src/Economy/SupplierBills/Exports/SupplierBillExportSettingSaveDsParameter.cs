/*
 * Carries OFF_Id and SCS_Id with the strings SCS_Name and SCS_Descr. Both strings stay null unless
 * the caller assigns them.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports {
	#region K2/Application/Api/Model/Parameters/Economy/SupplierBills/Exports/SupplierBillExportSettingSaveDsParameter.cs
	#endregion


    public class SupplierBillExportSettingSaveDsParameter {

		public int OFF_Id { get; set; }
		public int SCS_Id { get; set; }
		public string SCS_Name { get; set; }
		public string SCS_Descr { get; set; }

	}

}
