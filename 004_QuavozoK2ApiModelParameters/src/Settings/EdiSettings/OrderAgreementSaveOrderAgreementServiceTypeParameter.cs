/*
 * Wraps one OrderAgreementServiceType, named mod here rather than itm.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSaveOrderAgreementServiceTypeParameter
    {
        public Quavozo.K2.Model.OrderAgreementServiceType mod { get; set; }
    }
}
