/*
 * Carries OFF_Id, TRA_Id and an Up flag; Up reads false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TrailChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TRA_Id { get; set; }
        public bool Up { get; set; }
    }
}
