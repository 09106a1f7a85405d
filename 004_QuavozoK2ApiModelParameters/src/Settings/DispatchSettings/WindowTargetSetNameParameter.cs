/*
 * Carries OFF_Id, ITE_Id and an ITE_Name string that stays null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
        public string ITE_Name { get; set; }
    }
}
