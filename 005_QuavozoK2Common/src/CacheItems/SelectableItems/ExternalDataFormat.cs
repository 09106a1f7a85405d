/*
 * Holds one external data format record as a selectable cache item. Its id and name are stored in
 * the base class's Id and Name, and the other settings live in private fields behind
 * change-notifying properties. GetAll and GetSingle fetch rows for an OFF_Id through the shared
 * _cache, and Load copies one DataRow into the properties. Because Load writes through the
 * setters, each value that differs from the current one raises OnPropertyChanged under its EDF_
 * property name.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using global::Quavozo.K2.Common.CacheItems.Implementation;
	using global::Quavozo.Utility;
	using global::System;
	using global::System.Data;
	
	public class ExternalDataFormat : SelectableItem
	{
		/// <summary>
		/// Wraps the base Id. The setter raises the notification under "EDF_Id", not the base
		/// property's name. It fires only when the value differs, so assigning the same id twice
		/// raises nothing.
		/// </summary>
		public int EDF_Id
		{
			get
			{
				return Id;
			}
			set
			{
				if (Id != value)
				{
					Id = value;
					OnPropertyChanged("EDF_Id");
				}
			}
		}
		
		#region "member variables"
		
		/// <summary>
		/// Backing fields for the properties below. Only the three file-name index fields are int?,
		/// so they can hold null, while the two id fields and the bools always hold a value.
		/// </summary>
		int _EDF_EFT_Id;
		int _EDF_EFF_Id_Selector;
		int? _EDF_FileNameIndexFreightBillNumber;
		int? _EDF_FileNameIndexInternalOrderId;
		int? _EDF_FileNameIndexExternalOrderId;
		string _EDF_ClassName;
		string _EDF_FileNameStart;
		string _EDF_FilePrefix;
		string _EDF_UserId;
		string _EDF_TransformTemplate;
		string _EDF_RowSeparator;
		string _EDF_FieldSeparator;
		string _EDF_TextQualifier;
		string _EDF_DataTerminator;
		string _EDF_SelectorPattern;
		string _EDF_FileNameSeparator;
		bool _EDF_FixedLengthFields;
		bool _EDF_SkipFirstRow;
		bool _EDF_Multiline;
		#endregion
		
		#region "Define Fields"
		
		public int EDF_EFT_Id
		{
			get
			{
				return _EDF_EFT_Id;
			}
			set
			{
				if (_EDF_EFT_Id != value)
				{
					_EDF_EFT_Id = value;
					OnPropertyChanged("EDF_EFT_Id");
				}
			}
		}
		
		public int EDF_EFF_Id_Selector
		{
			get
			{
				return _EDF_EFF_Id_Selector;
			}
			set
			{
				if (_EDF_EFF_Id_Selector != value)
				{
					_EDF_EFF_Id_Selector = value;
					OnPropertyChanged("EDF_EFF_Id_Selector");
				}
			}
		}
		
		/// <summary>
		/// The int? comparison is lifted: null against null counts as equal and raises nothing,
		/// while null against 0 counts as a change and notifies.
		/// </summary>
		public int? EDF_FileNameIndexFreightBillNumber
		{
			get
			{
				return _EDF_FileNameIndexFreightBillNumber;
			}
			set
			{
				if (_EDF_FileNameIndexFreightBillNumber != value)
				{
					_EDF_FileNameIndexFreightBillNumber = value;
					OnPropertyChanged("EDF_FileNameIndexFreightBillNumber");
				}
			}
		}
		
		public int? EDF_FileNameIndexInternalOrderId
		{
			get
			{
				return _EDF_FileNameIndexInternalOrderId;
			}
			set
			{
				if (_EDF_FileNameIndexInternalOrderId != value)
				{
					_EDF_FileNameIndexInternalOrderId = value;
					OnPropertyChanged("EDF_FileNameIndexInternalOrderId");
				}
			}
		}
		
		public int? EDF_FileNameIndexExternalOrderId
		{
			get
			{
				return _EDF_FileNameIndexExternalOrderId;
			}
			set
			{
				if (_EDF_FileNameIndexExternalOrderId != value)
				{
					_EDF_FileNameIndexExternalOrderId = value;
					OnPropertyChanged("EDF_FileNameIndexExternalOrderId");
				}
			}
		}
		
		/// <summary>
		/// Like EDF_Id, this wraps the base Name rather than a field of its own, so code that reads
		/// Name sees the same value.
		/// </summary>
		public string EDF_Name
		{
			get
			{
				return Name;
			}
			set
			{
				if (Name != value)
				{
					Name = value;
					OnPropertyChanged("EDF_Name");
				}
			}
		}
		
		/// <summary>
		/// String setters compare with the string != operator, which compares by value and
		/// ordinally, so a value that differs only in letter case still counts as a change and
		/// notifies.
		/// </summary>
		public string EDF_ClassName
		{
			get
			{
				return _EDF_ClassName;
			}
			set
			{
				if (_EDF_ClassName != value)
				{
					_EDF_ClassName = value;
					OnPropertyChanged("EDF_ClassName");
				}
			}
		}
		
		public string EDF_FileNameStart
		{
			get
			{
				return _EDF_FileNameStart;
			}
			set
			{
				if (_EDF_FileNameStart != value)
				{
					_EDF_FileNameStart = value;
					OnPropertyChanged("EDF_FileNameStart");
				}
			}
		}
		
		public string EDF_FilePrefix
		{
			get
			{
				return _EDF_FilePrefix;
			}
			set
			{
				if (_EDF_FilePrefix != value)
				{
					_EDF_FilePrefix = value;
					OnPropertyChanged("EDF_FilePrefix");
				}
			}
		}
		
		public string EDF_UserId
		{
			get
			{
				return _EDF_UserId;
			}
			set
			{
				if (_EDF_UserId != value)
				{
					_EDF_UserId = value;
					OnPropertyChanged("EDF_UserId");
				}
			}
		}
		
		public string EDF_TransformTemplate
		{
			get
			{
				return _EDF_TransformTemplate;
			}
			set
			{
				if (_EDF_TransformTemplate != value)
				{
					_EDF_TransformTemplate = value;
					OnPropertyChanged("EDF_TransformTemplate");
				}
			}
		}
		
		public string EDF_RowSeparator
		{
			get
			{
				return _EDF_RowSeparator;
			}
			set
			{
				if (_EDF_RowSeparator != value)
				{
					_EDF_RowSeparator = value;
					OnPropertyChanged("EDF_RowSeparator");
				}
			}
		}
		
		public string EDF_FieldSeparator
		{
			get
			{
				return _EDF_FieldSeparator;
			}
			set
			{
				if (_EDF_FieldSeparator != value)
				{
					_EDF_FieldSeparator = value;
					OnPropertyChanged("EDF_FieldSeparator");
				}
			}
		}
		
		public string EDF_TextQualifier
		{
			get
			{
				return _EDF_TextQualifier;
			}
			set
			{
				if (_EDF_TextQualifier != value)
				{
					_EDF_TextQualifier = value;
					OnPropertyChanged("EDF_TextQualifier");
				}
			}
		}
		
		public string EDF_DataTerminator
		{
			get
			{
				return _EDF_DataTerminator;
			}
			set
			{
				if (_EDF_DataTerminator != value)
				{
					_EDF_DataTerminator = value;
					OnPropertyChanged("EDF_DataTerminator");
				}
			}
		}
		
		public string EDF_SelectorPattern
		{
			get
			{
				return _EDF_SelectorPattern;
			}
			set
			{
				if (_EDF_SelectorPattern != value)
				{
					_EDF_SelectorPattern = value;
					OnPropertyChanged("EDF_SelectorPattern");
				}
			}
		}
		
		public string EDF_FileNameSeparator
		{
			get
			{
				return _EDF_FileNameSeparator;
			}
			set
			{
				if (_EDF_FileNameSeparator != value)
				{
					_EDF_FileNameSeparator = value;
					OnPropertyChanged("EDF_FileNameSeparator");
				}
			}
		}
		
		/// <summary>
		/// The bool settings stay false until Load or a caller sets them, and setting false on a
		/// fresh item raises no notification.
		/// </summary>
		public bool EDF_FixedLengthFields
		{
			get
			{
				return _EDF_FixedLengthFields;
			}
			set
			{
				if (_EDF_FixedLengthFields != value)
				{
					_EDF_FixedLengthFields = value;
					OnPropertyChanged("EDF_FixedLengthFields");
				}
			}
		}
		
		public bool EDF_SkipFirstRow
		{
			get
			{
				return _EDF_SkipFirstRow;
			}
			set
			{
				if (_EDF_SkipFirstRow != value)
				{
					_EDF_SkipFirstRow = value;
					OnPropertyChanged("EDF_SkipFirstRow");
				}
			}
		}
		
		public bool EDF_Multiline
		{
			get
			{
				return _EDF_Multiline;
			}
			set
			{
				if (_EDF_Multiline != value)
				{
					_EDF_Multiline = value;
					OnPropertyChanged("EDF_Multiline");
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Both fetch methods call the same _cache query. GetAll passes null as the id argument,
		/// and GetSingle passes the requested id.
		/// </summary>
		public override System.Data.DataSet GetAll(int OFF_Id)
		{
			return _cache.GetExternalDataFormats(OFF_Id, null);
		}
		public override System.Data.DataSet GetSingle(int OFF_Id, int id)
		{
			return _cache.GetExternalDataFormats(OFF_Id, id);
		}
		/// <summary>
		/// Copies one row into the item through the setters, so each column that differs from the
		/// current value raises its notification. OFF_Id is set first, then the id, then the
		/// remaining columns.
		/// </summary>
		public override void Load(System.Data.DataRow dr)
		{
			// Direct casts on OFF_Id and EDF_Id throw InvalidCastException if the column holds
			// DBNull, so these columns must always be filled.
			OFF_Id = (int)dr["OFF_Id"];
			EDF_Id = (int)dr["EDF_Id"];
			// The two id columns pass through Util.CheckForNullInteger into plain int properties,
			// while the three file-name indexes use Util.CheckForNullableInteger into int?
			// properties.
			EDF_EFT_Id = Util.CheckForNullInteger(dr["EDF_EFT_Id"]);
			EDF_EFF_Id_Selector = Util.CheckForNullInteger(dr["EDF_EFF_Id_Selector"]);
			EDF_FileNameIndexFreightBillNumber = Util.CheckForNullableInteger(dr["EDF_FileNameIndexFreightBillNumber"]);
			EDF_FileNameIndexInternalOrderId = Util.CheckForNullableInteger(dr["EDF_FileNameIndexInternalOrderId"]);
			EDF_FileNameIndexExternalOrderId = Util.CheckForNullableInteger(dr["EDF_FileNameIndexExternalOrderId"]);
			// These four string columns are cast directly, so a DBNull in any of them throws
			// instead of being converted.
			EDF_Name = (string)dr["EDF_Name"];
			EDF_ClassName = (string)dr["EDF_ClassName"];
			EDF_FileNameStart = (string)dr["EDF_FileNameStart"];
			EDF_FilePrefix = (string)dr["EDF_FilePrefix"];
			EDF_UserId = (string)dr["EDF_UserId"];
			// The text-layout columns are read through Util.CheckForNullString rather than cast,
			// unlike the four string columns above.
			EDF_TransformTemplate = Util.CheckForNullString(dr["EDF_TransformTemplate"]);
			EDF_RowSeparator = Util.CheckForNullString(dr["EDF_RowSeparator"]);
			EDF_FieldSeparator = Util.CheckForNullString(dr["EDF_FieldSeparator"]);
			EDF_TextQualifier = Util.CheckForNullString(dr["EDF_TextQualifier"]);
			EDF_DataTerminator = Util.CheckForNullString(dr["EDF_DataTerminator"]);
			EDF_SelectorPattern = Util.CheckForNullString(dr["EDF_SelectorPattern"]);
			EDF_FileNameSeparator = Util.CheckForNullString(dr["EDF_FileNameSeparator"]);
			// The bool casts need a boxed bool in the column. DBNull or another type throws here
			// after the earlier properties are already set, which leaves the item partly loaded.
			EDF_FixedLengthFields = (bool)dr["EDF_FixedLengthFields"];
			EDF_SkipFirstRow = (bool)dr["EDF_SkipFirstRow"];
			EDF_Multiline = (bool)dr["EDF_Multiline"];
		}
	}
}
