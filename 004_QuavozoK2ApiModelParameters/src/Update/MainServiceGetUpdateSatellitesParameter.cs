/*
 * A minimal holder whose single integer property is OFF_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetUpdateSatellitesParameter{
		public int OFF_Id {get; set;}
	}
}
