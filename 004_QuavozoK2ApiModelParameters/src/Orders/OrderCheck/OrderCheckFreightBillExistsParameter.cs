/*
 * Holds OFF_Id and a FreightBills list, which is null unless assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Orders.OrderCheck
{
public class OrderCheckFreightBillExistsParameter
{
    public int OFF_Id { get; set; }
    public List<string> FreightBills { get; set; }
}
}
