/*
 * Carries only the integer OFF_Id in a public settable property.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetTerminologiesParameter{
		public int OFF_Id {get; set;}
	}
}
