/*
 * Holds just OFF_Id, an integer property with a public get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetSQLServerVersionParameter{
		public int OFF_Id {get; set;}
	}
}
