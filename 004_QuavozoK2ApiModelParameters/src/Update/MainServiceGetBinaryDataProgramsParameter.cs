/*
 * Holds only OFF_Id; an unset instance reports zero for it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetBinaryDataProgramsParameter{
		public int OFF_Id {get; set;}
	}
}
