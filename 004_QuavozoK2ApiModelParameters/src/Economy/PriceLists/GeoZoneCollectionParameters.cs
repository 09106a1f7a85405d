/*
 * Request-parameter classes for geo zone collection and geo zone operations, each only
 * auto-properties with no constructor, logic or validation. Every class carries an int OFF_Id plus
 * the ids and values its own request needs. No class derives from another, so shapes that look
 * alike are still separate types. A property the caller leaves unset keeps the language default: 0
 * for int, false for bool, null for string or int?.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region GeoZoneCollection
	/// <summary>
	/// GetSingle, GetZonesForImportMatching, GetZoneExportData, CheckDelete, Delete and SetDefault
	/// all hold the same OFF_Id and GZC_Id pair; because they share no base type, a field added to
	/// one does not reach the others.
	/// </summary>
	public class GeoZoneCollectionGetSingleParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCollectionGetZonesForImportMatchingParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCollectionGetZoneExportDataParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	/// <summary>
	/// GZO_Id and GZC_Id sit side by side here as plain ints, so an omitted GZO_Id arrives as 0
	/// rather than as a missing value.
	/// </summary>
	public class GeoZoneCollectionSaveGeoZoneForImportParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public int GZC_Id { get; set; }
		public string GZO_Name { get; set; }
	}
	public class GeoZoneCollectionSaveImportedGeoZoneZipCodeParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public int GZC_Id { get; set; }
		public int COU_Id { get; set; }
		/// <summary>
		/// Spelled zipCode, unlike ZipCode in GeoZoneSaveGeoZoneZipCodeParameter, so code that maps
		/// these by exact, case-sensitive name must use each spelling as it stands.
		/// </summary>
		public string zipCode { get; set; }
	}
	public class GeoZoneCollectionGetCountryByNameParameter
	{
		public int OFF_Id { get; set; }
		public string COU_Name { get; set; }
	}
	public class GeoZoneCollectionSaveParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
		public int SEL_Id { get; set; }
		public string GZC_Name { get; set; }
	}
	public class GeoZoneCollectionCheckDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCollectionDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCollectionChangeOrderAlphaParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// The id here is ItemId rather than GZC_Id, so filling GZC_Id as in the neighbouring
		/// classes would leave ItemId at 0.
		/// </summary>
		public int ItemId { get; set; }
	}
	public class GeoZoneCollectionChangeOrderParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
		public bool Up { get; set; }
	}
	public class GeoZoneCollectionSetActiveParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
		public bool GZC_Active { get; set; }
	}
	public class GeoZoneCollectionSetDefaultParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCollectionCopyParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
		/// <summary>
		/// Only the destination is named, as SEL_Id_To, with GZC_Id as the item; CopyRootParameter
		/// below names both ends with SEL_Id_From and SEL_Id_To.
		/// </summary>
		public int SEL_Id_To { get; set; }
	}
	public class GeoZoneCollectionGetAllParameter
	{
		public int OFF_Id { get; set; }
		public int SEL_Id { get; set; }
	}
	public class GeoZoneCollectionCopyRootParameter
	{
		public int OFF_Id { get; set; }
		public int SEL_Id_From { get; set; }
		public int SEL_Id_To { get; set; }
	}
	public class GeoZoneCollectionChangeOrderDragParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Both ids are ints of the same kind, so swapping GZC_Id_Move and GZC_Id_Target still
		/// compiles and reverses the request.
		/// </summary>
		public int GZC_Id_Move { get; set; }
		public int GZC_Id_Target { get; set; }
	}
	#endregion

	#region GeoZone
	public class GeoZoneSetNameParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public string GZO_Name { get; set; }
	}
	public class GeoZoneGetAllSingleParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneGetSingleParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneGetAllZoneDirectionCodesParameter
	{
		public int OFF_Id { get; set; }
	}
	public class GeoZoneSaveGeoZoneZipCodeParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		/// <summary>
		/// ZipCode and GZZ_ZipCity are strings that nothing in this class trims, checks or
		/// requires, so null or empty text passes through as given.
		/// </summary>
		public int GZO_GZC_Id { get; set; }
		public int GZZ_COU_Id { get; set; }
		public string ZipCode { get; set; }
		public string GZZ_ZipCity { get; set; }
	}
	public class GeoZoneSaveParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public int GZO_GZC_Id { get; set; }
		public int GZO_ZDC_Id { get; set; }
		/// <summary>
		/// The only nullable int in this file, so a null colour stays distinct from 0, which the
		/// plain int fields cannot express.
		/// </summary>
		public int? GZO_Color { get; set; }
		public string GZO_Code { get; set; }
		public string GZO_Name { get; set; }
		public string GZO_Descr { get; set; }
	}
	public class GeoZoneCheckDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneChangeOrderAlphaParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Alphabetic ordering here takes GZC_Id, not a GZO_Id, unlike the other GeoZone ordering
		/// classes and unlike the collection version, which uses ItemId.
		/// </summary>
		public int GZC_Id { get; set; }
	}
	public class GeoZoneChangeOrderParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public bool Up { get; set; }
	}
	public class GeoZoneSetActiveParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public bool GZO_Active { get; set; }
	}
	public class GeoZoneSetDefaultParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneCopyParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public int GZC_Id_To { get; set; }
	}
	public class GeoZoneGetOwnedZipcodesParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
	}
	public class GeoZoneGetAllZipCodesParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id { get; set; }
		public int GZC_Id { get; set; }
		public int COU_Id { get; set; }
		/// <summary>
		/// KeyWord and SearchMode are free strings; no set of allowed SearchMode values is defined
		/// or checked in this class.
		/// </summary>
		public string KeyWord { get; set; }
		public string SearchMode { get; set; }
	}
	public class GeoZoneGetAllParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id { get; set; }
	}
	public class GeoZoneCopyRootParameter
	{
		public int OFF_Id { get; set; }
		public int GZC_Id_From { get; set; }
		public int GZC_Id_To { get; set; }
	}
	public class GeoZoneChangeOrderDragParameter
	{
		public int OFF_Id { get; set; }
		public int GZO_Id_Move { get; set; }
		public int GZO_Id_Target { get; set; }
	}
	public class GeoZoneDeleteGeoZoneZipCodeParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Deletion is keyed by GZZ_Id, an id distinct from the GZO_Id used in
		/// GeoZoneSaveGeoZoneZipCodeParameter.
		/// </summary>
		public int GZZ_Id { get; set; }
	}
	#endregion
}
