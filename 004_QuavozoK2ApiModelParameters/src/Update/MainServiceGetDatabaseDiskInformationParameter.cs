/*
 * A single-property holder for OFF_Id, readable and writable from outside.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetDatabaseDiskInformationParameter{
		public int OFF_Id {get; set;}
	}
}
