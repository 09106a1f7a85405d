/*
 * Wraps one Quavozo.K2.Model.Bank instance in mod, which is null unless a caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankSaveParameter
    {
        public Quavozo.K2.Model.Bank mod { get; set; }
    }
}
