/*
 * Pairs OFF_Id with GZC_Id for one request; both default to 0 when they are not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/GeoZoneCollectionGetAllSingleParameter.cs
	#endregion


    public class GeoZoneCollectionGetAllSingleParameter {

		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }

    }

}
