/*
 * Carries OFF_Id and SWT_Id as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
    }
}
