/*
 * Holds OFF_Id and databaseName; the name is stored as given without checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetDatabaseSpaceUsedParameter{
		public int OFF_Id {get; set;}
		public string databaseName {get; set;}
	}
}
