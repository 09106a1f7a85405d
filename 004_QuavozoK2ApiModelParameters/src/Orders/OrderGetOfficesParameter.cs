/*
 * Declares no members at all, so an instance carries no data of its own.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetOfficesParameter { }
}
