/*
 * Wraps a single System.Data.DataRow reference.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Web
{
    public class ResourcePriceAccessLoadParameter
    {
        public DataRow dr { get; set; }
    }
}
