/*
 * Carries OFF_Id, EMP_Id, VHC_Id and USR_Id as plain ints, plus two connect flags that may be
 * null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionLogonxParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int USR_Id { get; set; }
        public bool? ConnectByPrimaryResource { get; set; }
        public bool? ConnectBySecondaryResource { get; set; }
    }
}
