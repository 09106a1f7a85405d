/*
 * Holds a trip as a bindable selectable item. GetAll and GetSingle fetch a DataSet of trips for an
 * OFF_Id from _cache, and Load copies one DataRow of that result into the item. Unlike
 * Subcontractor, the trip-specific values live in the item's own private fields rather than in a
 * wrapped model. TRI_Id, TRI_Code, TRI_Name and TRI_Active go through the base Id, Code, Name and
 * Active. Each setter raises OnPropertyChanged under its own property name only when the value
 * actually changes.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using System;
	using Quavozo.K2.Common.CacheItems.DataItems;



	using Quavozo.Utility;
	using System.Data;

	public class Trip : Quavozo.K2.Common.CacheItems.Implementation.SelectableItem
	{
		
		public Int32 TRI_Id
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
					OnPropertyChanged("TRI_Id");
				}
			}
		}
		/// <summary>
		/// Backing fields like this one are the only store for the trip-specific values. They hold
		/// null, or false for _TRI_Completed, until Load or a setter assigns them.
		/// </summary>
		private System.Nullable<Int32> _TRI_TST_Id;
		
		public System.Nullable<Int32> TRI_TST_Id
		{
			get
			{
				return _TRI_TST_Id;
			}
			set
			{
				// Lifted nullable comparison: null to null raises nothing, while null to 3 raises
				// TRI_TST_Id.
				if (_TRI_TST_Id != value)
				{
					_TRI_TST_Id = value;
					OnPropertyChanged("TRI_TST_Id");
				}
			}
		}
		private System.Nullable<Int32> _TRI_OFF_Id_Resource;
		
		public System.Nullable<Int32> TRI_OFF_Id_Resource
		{
			get
			{
				return _TRI_OFF_Id_Resource;
			}
			set
			{
				if (_TRI_OFF_Id_Resource != value)
				{
					_TRI_OFF_Id_Resource = value;
					OnPropertyChanged("TRI_OFF_Id_Resource");
				}
			}
		}
		private System.Nullable<Int32> _TRI_EMP_Id;
		
		public System.Nullable<Int32> TRI_EMP_Id
		{
			get
			{
				return _TRI_EMP_Id;
			}
			set
			{
				if (_TRI_EMP_Id != value)
				{
					_TRI_EMP_Id = value;
					OnPropertyChanged("TRI_EMP_Id");
				}
			}
		}
		private System.Nullable<Int32> _TRI_VHC_Id;
		
		public System.Nullable<Int32> TRI_VHC_Id
		{
			get
			{
				return _TRI_VHC_Id;
			}
			set
			{
				if (_TRI_VHC_Id != value)
				{
					_TRI_VHC_Id = value;
					OnPropertyChanged("TRI_VHC_Id");
				}
			}
		}
		private System.Nullable<Int32> _TRI_SCO_Id;
		
		public System.Nullable<Int32> TRI_SCO_Id
		{
			get
			{
				return _TRI_SCO_Id;
			}
			set
			{
				if (_TRI_SCO_Id != value)
				{
					_TRI_SCO_Id = value;
					OnPropertyChanged("TRI_SCO_Id");
				}
			}
		}
		private System.Nullable<Int32> _TRI_VHC_Id_Trailer;
		
		public System.Nullable<Int32> TRI_VHC_Id_Trailer
		{
			get
			{
				return _TRI_VHC_Id_Trailer;
			}
			set
			{
				if (_TRI_VHC_Id_Trailer != value)
				{
					_TRI_VHC_Id_Trailer = value;
					OnPropertyChanged("TRI_VHC_Id_Trailer");
				}
			}
		}
		
		public string TRI_Code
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
					OnPropertyChanged("TRI_Code");
				}
			}
		}
		
		public string TRI_Name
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
					OnPropertyChanged("TRI_Name");
				}
			}
		}
		private System.String _TRI_FinalDestination;
		
		public System.String TRI_FinalDestination
		{
			get
			{
				return _TRI_FinalDestination;
			}
			set
			{
				// Ordinal string comparison, so a change in letter case alone raises
				// TRI_FinalDestination.
				if (_TRI_FinalDestination != value)
				{
					_TRI_FinalDestination = value;
					OnPropertyChanged("TRI_FinalDestination");
				}
			}
		}
		private System.String _TRI_ReleaseCode;
		
		public System.String TRI_ReleaseCode
		{
			get
			{
				return _TRI_ReleaseCode;
			}
			set
			{
				if (_TRI_ReleaseCode != value)
				{
					_TRI_ReleaseCode = value;
					OnPropertyChanged("TRI_ReleaseCode");
				}
			}
		}
		private System.Nullable<DateTime> _TRI_StartDate;
		
		public System.Nullable<DateTime> TRI_StartDate
		{
			get
			{
				return _TRI_StartDate;
			}
			set
			{
				if (_TRI_StartDate != value)
				{
					_TRI_StartDate = value;
					OnPropertyChanged("TRI_StartDate");
				}
			}
		}
		private System.Nullable<DateTime> _TRI_EndDate;
		
		public System.Nullable<DateTime> TRI_EndDate
		{
			get
			{
				return _TRI_EndDate;
			}
			set
			{
				if (_TRI_EndDate != value)
				{
					_TRI_EndDate = value;
					OnPropertyChanged("TRI_EndDate");
				}
			}
		}
		private bool _TRI_Completed;
		public bool TRI_Completed
		{
			get
			{
				return _TRI_Completed;
			}
			set
			{
				if (_TRI_Completed != value)
				{
					_TRI_Completed = value;
					OnPropertyChanged("TRI_Completed");
				}
			}
		}
		
		public Boolean TRI_Active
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
					OnPropertyChanged("TRI_Active");
				}
			}
		}
		
		
		
		/// <summary>
		/// Passes null as the id to _cache.GetTrips, the same call GetSingle makes with a concrete
		/// id. Only that argument distinguishes the two.
		/// </summary>
		public override DataSet GetAll(Int32 OFF_Id)
		{
			return _cache.GetTrips(OFF_Id, null);
		}

		public override DataSet GetSingle(Int32 OFF_Id, Int32 id)
		{
			return _cache.GetTrips(OFF_Id, id);
		}

		/// <summary>
		/// Requires every column read here to exist, since the DataRow indexer throws
		/// ArgumentException for an unknown name. The direct casts also require non-null values:
		/// DBNull in OFF_Id, TRI_Id, TRI_Code, TRI_Name, TRI_FinalDestination, TRI_ReleaseCode,
		/// TRI_Completed or TRI_Active throws InvalidCastException. The nullable id and date
		/// columns go through CheckForNullableInteger and CheckForNullableDate instead of a cast.
		/// </summary>
		public override void Load(DataRow dr)
		{
			// Set first, before any property that raises a notification.
			OFF_Id = (Int32)dr["OFF_Id"];
			TRI_Id = (Int32)dr["TRI_Id"];
			TRI_TST_Id = dr["TRI_TST_Id"].CheckForNullableInteger();
			TRI_OFF_Id_Resource = dr["TRI_OFF_Id_Resource"].CheckForNullableInteger();
			TRI_EMP_Id = dr["TRI_EMP_Id"].CheckForNullableInteger();
			TRI_VHC_Id = dr["TRI_VHC_Id"].CheckForNullableInteger();
			TRI_SCO_Id = dr["TRI_SCO_Id"].CheckForNullableInteger();
			TRI_VHC_Id_Trailer = dr["TRI_VHC_Id_Trailer"].CheckForNullableInteger();
			TRI_Code = (string)dr["TRI_Code"];
			TRI_Name = (string)dr["TRI_Name"];
			TRI_FinalDestination = (string)dr["TRI_FinalDestination"];
			TRI_ReleaseCode = (string)dr["TRI_ReleaseCode"];
			TRI_StartDate = dr["TRI_StartDate"].CheckForNullableDate();
			TRI_EndDate = dr["TRI_EndDate"].CheckForNullableDate();
			// The unboxing cast needs the stored object to be exactly a bool. A boxed integer 0 or
			// 1 would throw InvalidCastException.
			TRI_Completed = (bool)dr["TRI_Completed"];
			TRI_Active = (bool)dr["TRI_Active"];
		}
	}

}
