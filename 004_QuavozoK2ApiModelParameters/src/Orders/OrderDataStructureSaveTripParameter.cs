/*
 * Holds one record's values: two plain ints, six nullable int _Id values, four strings, optional
 * start and end dates and two flags.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveTripParameter
	{
		public int OFF_Id { get; set; }
		
		public int TRI_Id { get; set; }

		/// <summary>
		/// Only OFF_Id and TRI_Id are plain ints; every other _Id value here can be null.
		/// </summary>
		public Nullable<int> TRI_TST_Id { get; set; }
		
		public Nullable<int> TRI_OFF_Id_Resource { get; set; }
		
		public Nullable<int> TRI_EMP_Id { get; set; }
		
		public Nullable<int> TRI_VHC_Id { get; set; }
		
		public Nullable<int> TRI_SCO_Id { get; set; }
		
		public Nullable<int> TRI_VHC_Id_Trailer { get; set; }
		
		public string TRI_Code { get; set; }
		
		public string TRI_Name { get; set; }
		
		public string TRI_FinalDestination { get; set; }
		
		public string TRI_ReleaseCode { get; set; }
		
		/// <summary>
		/// Either date may be null, independently of the other.
		/// </summary>
		public Nullable<System.DateTime> TRI_StartDate { get; set; }
		
		public Nullable<System.DateTime> TRI_EndDate { get; set; }
		
		public bool TRI_Completed { get; set; }
		
		public bool TRI_Active { get; set; }
	}
}
