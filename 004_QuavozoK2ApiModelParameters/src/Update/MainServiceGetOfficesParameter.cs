/*
 * Carries only OFF_Id, a non-nullable int, so it can never be null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetOfficesParameter{
		public int OFF_Id {get; set;}
	}
}
