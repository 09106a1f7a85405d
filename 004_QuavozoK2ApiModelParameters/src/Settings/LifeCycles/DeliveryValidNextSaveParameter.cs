/*
 * Flat DVN record for saving: OFF_Id and DVN_Id, the DVN_DSI_Id and DVN_STS_Id links, then seven
 * independent flags (Locked, three Allows and three Requires), all of which default to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextSaveParameter
    {
        public int OFF_Id { get; set; }
        public int DVN_Id { get; set; }
        public Int32 DVN_DSI_Id { get; set; }
        public Int32 DVN_STS_Id { get; set; }
        public bool DVN_Locked { get; set; }
        public bool DVN_AllowsDriver { get; set; }
        public bool DVN_AllowsSubcontractor { get; set; }
        public bool DVN_AllowsRoute { get; set; }
        public bool DVN_RequiresResource { get; set; }
        public bool DVN_RequiresRoute { get; set; }
        public bool DVN_RequiresPod { get; set; }
    }
}
