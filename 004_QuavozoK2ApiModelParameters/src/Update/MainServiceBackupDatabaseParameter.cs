/*
 * Groups the name, path, connectionString and errorMessage strings with the append flag; append
 * defaults to false and the strings to null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceBackupDatabaseParameter{
		public string name {get; set;}
		public string path {get; set;}
		public string connectionString {get; set;}
		public bool append {get; set;}
		public string errorMessage {get; set;}
	}
}
