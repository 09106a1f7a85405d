/*
 * Holds one integer, OFF_Id, in a settable property, with no other members or logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceAddUpdateServerKeepAliveParameter{
		public int OFF_Id {get; set;}
	}
}
