/*
 * Holds a single integer, OFF_Id, and no other data.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceDeleteOldBinaryVersionParameter{
		public int OFF_Id {get; set;}
	}
}
