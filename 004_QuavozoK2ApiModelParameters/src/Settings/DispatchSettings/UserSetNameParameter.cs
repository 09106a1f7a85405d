/*
 * Carries OFF_Id, ITE_Id and the new ITE_Name string for renaming a user.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
        public string ITE_Name { get; set; }
    }
}
