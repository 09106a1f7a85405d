/*
 * Wraps one CustomerCategory in mod, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategorySaveParameter
    {
        public CustomerCategory mod { get; set; }
    }
}
