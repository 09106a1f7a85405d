/*
 * Wraps a single OFF_Id, which is zero unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BillAdditionTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
