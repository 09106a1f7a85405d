/*
 * Carries an OFF_Id together with EMP_Id, VHC_Id and SCO_Id; any id left unset reads as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetMasterResourceInfoForParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
