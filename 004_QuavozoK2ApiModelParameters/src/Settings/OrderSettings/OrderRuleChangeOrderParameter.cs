using CD.Sys;
using CD.Sys.Server;
using CD.Sys.Attributes;
using CD.Sys.Server.Attributes;
using CD.Sys.Server.Interfaces;
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    /// <summary>
    /// Request to move one order rule a single step. itemId names the rule, and up is false when
    /// omitted.
    /// </summary>
    public class OrderRuleChangeOrderParameter
    {
        public int OFF_Id { get; set; }
		public int itemId { get; set; }
		public bool up { get; set; }
    }
}
