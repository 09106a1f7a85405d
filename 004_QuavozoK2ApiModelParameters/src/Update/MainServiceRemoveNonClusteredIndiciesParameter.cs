/*
 * Holds three strings, tableName, connectionString and errorMessage, with no validation at all.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceRemoveNonClusteredIndiciesParameter{
		public string tableName {get; set;}
		public string connectionString {get; set;}
		public string errorMessage {get; set;}
	}
}
