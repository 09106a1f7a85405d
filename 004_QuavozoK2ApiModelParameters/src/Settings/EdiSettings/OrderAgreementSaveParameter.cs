/*
 * Wraps one OrderAgreement in mod, with no OFF_Id alongside it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSaveParameter
    {
        public Quavozo.K2.Model.OrderAgreement mod { get; set; }
    }
}
