/*
 * Pairs OFF_Id with an FSF_LogicalName string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSaveFileStorageFileParameter
	{
		public int OFF_Id { get; set; }
		public string FSF_LogicalName { get; set; }
	}
}
