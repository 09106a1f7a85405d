/*
 * Gathers OFF_Id with SMTP settings: server, port, username and password strings plus two flags.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceSetMailServerParameter{
		public int OFF_Id {get; set;}
		public string OFF_SMTPServer {get; set;}
		/// <summary>
		/// The port is a string, so no numeric range is enforced here.
		/// </summary>
		public string OFF_SMTPPort {get; set;}
		public string OFF_SMTPUsername {get; set;}
		public string OFF_SMTPPassword {get; set;}
		public bool OFF_SMTPEnableSSL {get; set;}
		public bool OFF_SMTPLog {get; set;}
	}
}
