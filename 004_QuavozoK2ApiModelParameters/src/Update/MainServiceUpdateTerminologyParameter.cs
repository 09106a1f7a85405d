/*
 * Carries OFF_Id and a string named sql, stored exactly as given.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceUpdateTerminologyParameter{
		public int OFF_Id {get; set;}
		public string sql {get; set;}
	}
}
