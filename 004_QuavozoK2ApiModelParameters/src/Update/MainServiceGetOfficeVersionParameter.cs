/*
 * The single integer OFF_Id is the whole content of this holder.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetOfficeVersionParameter{
		public int OFF_Id {get; set;}
	}
}
