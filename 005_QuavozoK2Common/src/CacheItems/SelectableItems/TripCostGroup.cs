/*
 * Holds a trip cost group as a selectable item whose four properties map to the base Id, Name,
 * Code and Active. GetAll and GetSingle call _cache.GetTripCostGroups with a null or a concrete
 * id, and Load fills the item from one DataRow.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using System;



	using Quavozo.Utility;
	using System.Data;

	public class TripCostGroup : Quavozo.K2.Common.CacheItems.Implementation.SelectableItem
	{
		
		public Int32 TCG_Id
		{
			get
			{
				return this.Id;
			}
			set
			{
				if (this.Id != value)
				{
					this.Id = value;
					OnPropertyChanged("TCG_Id");
				}
			}
		}
		
		public string TCG_Name
		{
			get
			{
				return this.Name;
			}
			set
			{
				if (this.Name != value)
				{
					this.Name = value;
					OnPropertyChanged("TCG_Name");
				}
			}
		}
		
		public string TCG_Code
		{
			get
			{
				return this.Code;
			}
			set
			{
				if (this.Code != value)
				{
					this.Code = value;
					OnPropertyChanged("TCG_Code");
				}
			}
		}
		
		public Boolean TCG_Active
		{
			get
			{
				return this.Active;
			}
			set
			{
				if (this.Active != value)
				{
					this.Active = value;
					OnPropertyChanged("TCG_Active");
				}
			}
		}
		
		
		
		public override DataSet GetAll(Int32 OFF_Id)
		{
			return _cache.GetTripCostGroups(OFF_Id, null);
		}

		public override DataSet GetSingle(Int32 OFF_Id, Int32 id)
		{
			return _cache.GetTripCostGroups(OFF_Id, id);
		}

		/// <summary>
		/// Every column is cast directly, so a DBNull in any of them throws InvalidCastException.
		/// </summary>
		public override void Load(DataRow dr)
		{
			OFF_Id = (Int32)dr["OFF_Id"];
			TCG_Id = (Int32)dr["TCG_Id"];
			TCG_Name = (string)dr["TCG_Name"];
			TCG_Code = (string)dr["TCG_Code"];
			TCG_Active = (bool)dr["TCG_Active"];
		}
	}

}
