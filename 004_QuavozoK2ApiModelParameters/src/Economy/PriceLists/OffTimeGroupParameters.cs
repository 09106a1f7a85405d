/*
 * Request-parameter classes for off-time group operations, each only auto-properties with OFF_Id
 * plus the ids, names or flags its request needs. Most key on OTG_Id, while GetAll, Copy and
 * CopyRoot also carry PLI_Id fields; unset ints arrive as 0 and unset strings as null.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region OffTimeGroup
	public class OffTimeGroupSetNameParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
		public string OTG_Name { get; set; }
	}
	public class OffTimeGroupGetAllSingleParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupGetSingleParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupSaveParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
		public int PLI_Id { get; set; }
		public string OTG_Name { get; set; }
		public string OTG_Descr { get; set; }
	}
	public class OffTimeGroupCheckDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupChangeOrderAlphaParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Unlike the OffTime and GeoZoneCollection versions, which use ItemId, this
		/// alphabetic-order class keys on OTG_Id.
		/// </summary>
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupChangeOrderParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
		public bool Up { get; set; }
	}
	public class OffTimeGroupSetActiveParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
		public bool OTG_Active { get; set; }
	}
	public class OffTimeGroupSetDefaultParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGroupCopyParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
		/// <summary>
		/// Names only the destination, as PLI_Id_To, with OTG_Id as the item; CopyRoot below gives
		/// both PLI_Id_From and PLI_Id_To.
		/// </summary>
		public int PLI_Id_To { get; set; }
	}
	public class OffTimeGroupGetAllParameter
	{
		public int OFF_Id { get; set; }
		public int PLI_Id { get; set; }
	}
	public class OffTimeGroupCopyRootParameter
	{
		public int OFF_Id { get; set; }
		public int PLI_Id_From { get; set; }
		public int PLI_Id_To { get; set; }
	}
	public class OffTimeGroupChangeOrderDragParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Both ids are plain ints of the same kind, so swapping move and target compiles
		/// unnoticed.
		/// </summary>
		public int OTG_Id_Move { get; set; }
		public int OTG_Id_Target { get; set; }
	}
	#endregion
}
