/*
 * Holds one settable integer, OFF_Id, with no behaviour attached.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetOfficeGuidsParameter{
		public int OFF_Id {get; set;}
	}
}
