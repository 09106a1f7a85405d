namespace Quavozo.K2.Api.Model.Parameters.Update {
	/// <summary>
	/// Request for MainServiceSetOfficeName; OFF_Name may be null.
	/// </summary>
	public class MainServiceSetOfficeNameParameter{
		public int OFF_Id {get; set;}
		public string OFF_Name {get; set;}
	}
}
