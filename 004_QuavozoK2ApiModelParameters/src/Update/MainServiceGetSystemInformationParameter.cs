/*
 * Its one member, OFF_Id, defaults to zero when not assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetSystemInformationParameter{
		public int OFF_Id {get; set;}
	}
}
