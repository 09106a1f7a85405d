/*
 * Carries OFF_Id and UGR_Id as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerDeleteGroupParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
    }
}
