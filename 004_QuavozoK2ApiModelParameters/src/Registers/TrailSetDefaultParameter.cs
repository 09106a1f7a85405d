/*
 * Holds OFF_Id and TRA_Id as plain integers, 0 when not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TrailSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int TRA_Id { get; set; }
    }
}
