/*
 * Holds only connectionString, a string that is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceShrinkTransactionLogFileParameter{
		public string connectionString {get; set;}
	}
}
