
/*
 * Holds IOS_Id and OFF_Id for fetching extra menus.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Login
{
    public class LoginGetExtraMenusParameter
    {
        public int IOS_Id { get; set; }
        public int OFF_Id { get; set; }
    }
}
