/*
 * A flat container of one record's values: int _Id values, three free-text strings, two decimal
 * amounts and a completion flag. It has no constructor or logic, so the implicit parameterless
 * constructor and public setters let a caller fill it member by member.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDamageParameter
	{
		public int OFF_Id { get; set; }
		
		public int DAM_Id { get; set; }
		
		public int DAM_DEL_Id { get; set; }
		
		public int DAM_SHI_Id { get; set; }
		
		public int DAM_DAT_Id { get; set; }
		
		public int DAM_DAE_Id { get; set; }
		
		public int DAM_DAR_Id { get; set; }
		
		public int USR_Id { get; set; }
		
		/// <summary>
		/// The resource trio here has a second set of the same shape further down, marked _Created;
		/// the two sets sit side by side and nothing links them.
		/// </summary>
		public int DAM_OFF_Id_Resource { get; set; }
		
		public int DAM_EMP_Id { get; set; }
		
		public int DAM_VHC_Id { get; set; }
		
		public int DAM_SCO_Id { get; set; }
		
		public int DAM_OFF_Id_Resource_Created { get; set; }
		
		public int DAM_EMP_Id_Created { get; set; }
		
		public int DAM_VHC_Id_Created { get; set; }
		
		public int DAM_DEA_Id { get; set; }
		
		public string DAM_Comment { get; set; }
		
		public string DAM_Measure { get; set; }
		
		public string DAM_EvaluationEffect { get; set; }
		
		/// <summary>
		/// decimal keeps base-10 amounts exact; DAM_Value and DAM_PayedAmount both read 0m when not
		/// set.
		/// </summary>
		public decimal DAM_Value { get; set; }
		
		public decimal DAM_PayedAmount { get; set; }
		
		public bool DAM_Completed { get; set; }
	}
}
