/*
 * Wraps a single ExternalDataCustomer in mod; no OFF_Id is carried here.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataCustomerSaveParameter
    {
        
        public Quavozo.K2.Model.ExternalDataCustomer mod { get; set; }
    }
}
