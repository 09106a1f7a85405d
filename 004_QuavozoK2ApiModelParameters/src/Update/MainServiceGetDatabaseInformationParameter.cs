/*
 * Carries OFF_Id with a databaseName string that is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetDatabaseInformationParameter{
		public int OFF_Id {get; set;}
		public string databaseName {get; set;}
	}
}
