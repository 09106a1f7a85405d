/*
 * Carries OFF_Id and GZC_Id together with the string GZC_Name. The name stays null unless
 * assigned, and nothing here checks it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/GeoZoneCollectionSetNameParameter.cs
	#endregion


    public class GeoZoneCollectionSetNameParameter {

		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
		public string GZC_Name { get; set; }

	}

}
