/*
 * Holds OFF_Id plus host and port strings for FileRetriever, MessageServer and CTI, and an
 * OFF_MessageProxy string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceSetOfficeServersParameter{
		public int OFF_Id {get; set;}
		public string OFF_FileRetriever {get; set;}
		/// <summary>
		/// Ports are strings here, so no numeric parsing or range check happens.
		/// </summary>
		public string OFF_FileRetrieverPort {get; set;}
		public string OFF_MessageServer {get; set;}
		public string OFF_MessageServerPort {get; set;}
		public string OFF_MessageProxy {get; set;}
		public string OFF_CTIServer {get; set;}
		public string OFF_CTIPort {get; set;}
	}
}
