/*
 * Holds the OFF_Id and ORU_Id pair as plain ints; either reads 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleGetSingleParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int ORU_Id { get; set; }
        #endregion
    }
}
