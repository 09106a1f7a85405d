/*
 * Wraps just the integer OFF_Id in a settable property.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetDatabaseEditionParameter{
		public int OFF_Id {get; set;}
	}
}
