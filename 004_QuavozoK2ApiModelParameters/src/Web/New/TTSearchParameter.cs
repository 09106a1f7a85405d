
/*
 * Holds OFF_Id and a keyWord string, which stays null if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.New
{
    public class TTSearchParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
    }
}
