/*
 * Wraps one OrderAgreementExpenseType in itm, with no other properties.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSaveOrderAgreementExpenseTypeParameter
    {
        public Quavozo.K2.Model.OrderAgreementExpenseType itm { get; set; }
    }
}
