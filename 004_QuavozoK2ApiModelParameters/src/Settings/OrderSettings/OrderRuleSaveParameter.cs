/*
 * Collects the ORU_ values for one save call. OFF_Id is required, ORU_Id is optional, and ten
 * reference ids follow as plain ints.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleSaveParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion

        #region optional
		/// <summary>
		/// ORU_Id reads 0 when never assigned, and the type cannot tell that apart from an explicit
		/// 0.
		/// </summary>
		public int ORU_Id { get; set; }
        #endregion

		public int ORU_OSE_Id { get; set; }
		/// <summary>
		/// The trigger ids and their non-trigger counterparts are separate ints; each reads 0 when
		/// unset.
		/// </summary>
		public int ORU_CUS_Id_Reference_Trigger { get; set; }
		public int ORU_CUS_Id_From_Trigger { get; set; }
		public int ORU_CUS_Id_To_Trigger { get; set; }
		public int ORU_CUS_Id_From { get; set; }
		public int ORU_CUS_Id_To { get; set; }
		public int ORU_CUS_Id_Payer { get; set; }
		public int ORU_PLI_Id { get; set; }
		public int ORU_PST_Id { get; set; }
		public int ORU_PVT_Id { get; set; }
		
    }
}
