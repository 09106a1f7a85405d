/*
 * Holds the name, path and connectionString strings, without an errorMessage field.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceVerifyBackupParameter{
		public string name {get; set;}
		public string path {get; set;}
		public string connectionString {get; set;}
	}
}
