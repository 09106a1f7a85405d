/*
 * Wraps one ExternalCreditData in its model property, null until assigned.
 */
using Quavozo.K2.Model.Order;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureSaveExternalCreditDataParameter
	{
		public ExternalCreditData model { get; set; }
	}
}
