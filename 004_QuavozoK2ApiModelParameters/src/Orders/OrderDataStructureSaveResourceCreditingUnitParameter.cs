/*
 * Holds one record's values: sixteen int _Id values, a decimal credit part and five flags, the
 * last of them in camelCase.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveResourceCreditingUnitParameter
	{
		public int OFF_Id { get; set; }
		
		public int RCU_Id { get; set; }
		
		public int RCU_RCT_Id { get; set; }
		
		public int RCU_RCS_Id { get; set; }
		
		/// <summary>
		/// Another int under the class's own RCU prefix.
		/// </summary>
		public int RCU_RCU_Id_MainShipmentDeductionOriginal { get; set; }
		
		public int RCU_STS_Id { get; set; }
		
		public int RCU_DEL_Id { get; set; }
		
		public int RCU_SHI_Id { get; set; }
		
		public int RCU_PAS_Id { get; set; }
		
		public int RCU_PIT_Id { get; set; }
		
		public int RCU_ADR_Id { get; set; }
		
		public int RCU_OFF_Id_Resource { get; set; }
		
		public int RCU_EMP_Id { get; set; }
		
		public int RCU_VHC_Id { get; set; }
		
		public int RCU_SCO_Id { get; set; }
		
		public int RCU_WSE_Id { get; set; }
		
		/// <summary>
		/// A decimal that reads 0m when unset; no range is enforced here.
		/// </summary>
		public decimal RCU_CreditPart { get; set; }
		
		/// <summary>
		/// Each ManualEdit flag is its own bool, so setting one leaves the other unchanged.
		/// </summary>
		public bool RCU_ManualEditResource { get; set; }
		
		public bool RCU_ManualEditCreditPart { get; set; }
		
		public bool RCU_HasValidPrice { get; set; }
		
		public bool RCU_Active { get; set; }
		
		/// <summary>
		/// resourceDataChanged breaks the RCU_ naming and defaults to false.
		/// </summary>
		public bool resourceDataChanged { get; set; }
	}
}
