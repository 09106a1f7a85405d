/*
 * Same single mod wrapper as the save parameter, holding an ExternalDataCustomer.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataCustomerUpdateParameter
    {
        
        public Quavozo.K2.Model.ExternalDataCustomer mod { get; set; }
    }
}
