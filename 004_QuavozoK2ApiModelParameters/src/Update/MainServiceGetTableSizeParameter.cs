/*
 * Holds the tableName, connectionString and errorMessage strings and has no OFF_Id member.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetTableSizeParameter{
		public string tableName {get; set;}
		public string connectionString {get; set;}
		public string errorMessage {get; set;}
	}
}
