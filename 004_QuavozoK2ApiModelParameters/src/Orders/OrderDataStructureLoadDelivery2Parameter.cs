/*
 * Wraps a single System.Data.DataSet property, null until a caller assigns one.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureLoadDelivery2Parameter
	{
        public DataSet ds { get; set; }
    }
}
