using CD.Sys;
using CD.Sys.Server;
using CD.Sys.Attributes;
using CD.Sys.Server.Attributes;
using CD.Sys.Server.Interfaces;
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    /// <summary>
    /// Save request that carries the whole WeightCalculation model in mod. The reference is null
    /// when the body has no mod.
    /// </summary>
    public class WeightCalculationSaveParameter
    {
        public Quavozo.K2.Model.WeightCalculation mod { get; set; }
    }
}
