/*
 * One integer property, OFF_Id, and nothing else.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetDatabaseVersionParameter{
		public int OFF_Id {get; set;}
	}
}
