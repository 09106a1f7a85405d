using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    /// <summary>
    /// Used for statistical customer
    /// </summary>
    public class StatisticalCustomerSaveParameter
    {
        /// <summary>
        /// Mod
        /// </summary>
        public CustomerStatisticalGroup mod { get; set; }

    }
}
