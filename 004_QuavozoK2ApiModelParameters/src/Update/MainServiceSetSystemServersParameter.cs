/*
 * Mirrors the office server fields with SYS_ prefixes and no OFF_Id; port values are strings, not
 * numbers, and none are checked.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceSetSystemServersParameter{
		public string SYS_FileRetriever {get; set;}
		public string SYS_FileRetrieverPort {get; set;}
		public string SYS_MessageServer {get; set;}
		public string SYS_MessageServerPort {get; set;}
		public string SYS_MessageProxy {get; set;}
		public string SYS_CTIServer {get; set;}
		public string SYS_CTIServerPort {get; set;}
	}
}
