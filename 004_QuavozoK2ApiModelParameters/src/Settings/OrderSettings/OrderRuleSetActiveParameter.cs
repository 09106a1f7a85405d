/*
 * Holds OFF_Id, itemId and active; it uses itemId rather than ORU_Id, and active defaults to
 * false.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleSetActiveParameter
    {
        public int OFF_Id { get; set; }
		public int itemId { get; set; }
		public bool active { get; set; }
    }
}
