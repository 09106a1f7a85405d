/*
 * Holds name, path, connectionString and errorMessage; unlike the backup holder, it has no append
 * flag.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceRestoreDatabaseParameter{
		public string name {get; set;}
		public string path {get; set;}
		public string connectionString {get; set;}
		public string errorMessage {get; set;}
	}
}
