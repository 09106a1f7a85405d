/*
 * Carries an OFF_Id and a BDP_Id typed as Quavozo.K2.Model.Tables.BDP_BinaryDataProgram rather
 * than int.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetProgramInformationParameter
    {
        public int OFF_Id { get; set; }
        public Quavozo.K2.Model.Tables.BDP_BinaryDataProgram BDP_Id { get; set; }
    }
}
