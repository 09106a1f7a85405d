/*
 * Pairs OFF_Id and TRA_Id as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TrailGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TRA_Id { get; set; }
    }
}
