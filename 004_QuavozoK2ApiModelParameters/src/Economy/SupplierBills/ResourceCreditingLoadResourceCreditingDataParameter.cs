/*
 * Wraps a System.Data DataSet in ds, null until a caller assigns one.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingLoadResourceCreditingDataParameter
    {
        public DataSet ds { get; set; }
    }
}
