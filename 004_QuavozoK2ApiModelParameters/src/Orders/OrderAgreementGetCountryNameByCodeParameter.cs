/*
 * Pairs OFF_Id with a COU_Code string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetCountryNameByCodeParameter
	{
        public int OFF_Id { get; set; }
        public string COU_Code { get; set; }
    }
}
