/*
 * Pairs OFF_Id with APR_Id, both zero until the caller sets them.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int APR_Id { get; set; }
    }
}
