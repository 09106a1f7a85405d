/*
 * Wraps a single System.Data.DataSet in the ds property, which is null until assigned.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2ParseDataContainerParameter
    {
        public DataSet ds { get; set; }
    }
}
