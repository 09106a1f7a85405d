/*
 * Has the same members as the program-information request: an OFF_Id and a BDP_Id of type
 * BDP_BinaryDataProgram.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetProgramServerInstallationsParameter
    {
        public int OFF_Id { get; set; }
        public Quavozo.K2.Model.Tables.BDP_BinaryDataProgram BDP_Id { get; set; }
    }
}
