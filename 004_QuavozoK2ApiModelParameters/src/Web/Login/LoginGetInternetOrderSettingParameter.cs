/*
 * Holds one OFF_Id and six other integer keys for an internet order setting lookup; any key left
 * unset reads as 0.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Web.Configuration;

namespace Quavozo.K2.Api.Model.Parameters.Web.Login
{
    public class LoginGetInternetOrderSettingParameter
    {
        public int OFF_Id { get; set; }
        public int CRE_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SCO_Id { get; set; }
        public int HUB_Id { get; set; }
        public int VHC_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
