/*
 * Wraps one OrderAgreementTrail in itm, with no other properties.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSaveOrderAgreementTrailParameter
    {
        public Quavozo.K2.Model.OrderAgreementTrail itm { get; set; }
    }
}
