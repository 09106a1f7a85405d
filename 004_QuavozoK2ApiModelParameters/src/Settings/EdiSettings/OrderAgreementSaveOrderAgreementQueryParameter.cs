/*
 * Wraps one OrderAgreementQuerySet in itm; the type is QuerySet, not Query.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSaveOrderAgreementQueryParameter
    {
        public Quavozo.K2.Model.OrderAgreementQuerySet itm { get; set; }
    }
}
