/*
 * Contains only OFF_Id, an integer with a public getter and setter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceRemoveDataToShrinkDatabaseParameter{
		public int OFF_Id {get; set;}
	}
}
