/*
 * Wraps one AccountingProject in mod; it is null unless assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectSaveParameter
    {
        public AccountingProject mod { get; set; }
    }
}
