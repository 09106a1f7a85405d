/*
 * Holds one external data message type as a selectable cache item. Its id and name are kept in the
 * base Id and Name, and the only field of its own is a description. Rows for an OFF_Id are fetched
 * through _cache, and Load copies one of them in.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using global::Quavozo.K2.Common.CacheItems.Implementation;
	using global::Quavozo.Utility;
	using global::System;
	using global::System.Data;
	
	public class ExternalDataMessageType : SelectableItem
	{
		public int EMT_Id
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
					OnPropertyChanged("EMT_Id");
				}
			}
		}
		
		public string EMT_Name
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
					OnPropertyChanged("EMT_Name");
				}
			}
		}
		
		#region "member variables"
		
		string _EMT_Descr;
		#endregion
		
		#region "Define Fields"
		
		public string EMT_Descr
		{
			get
			{
				return _EMT_Descr;
			}
			set
			{
				if (_EMT_Descr != value)
				{
					_EMT_Descr = value;
					OnPropertyChanged("EMT_Descr");
				}
			}
		}
		
		#endregion
		
		public override System.Data.DataSet GetAll(int OFF_Id)
		{
			return _cache.GetExternalDataMessageTypes(OFF_Id, null);
		}
		public override System.Data.DataSet GetSingle(int OFF_Id, int id)
		{
			return _cache.GetExternalDataMessageTypes(OFF_Id, id);
		}
		/// <summary>
		/// Default and Active are not read from the row, so every loaded message type becomes
		/// non-default and active. The direct casts throw if OFF_Id, EMT_Id, EMT_Name or EMT_Descr
		/// holds DBNull.
		/// </summary>
		public override void Load(System.Data.DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			EMT_Id = (int)dr["EMT_Id"];
			EMT_Name = (string)dr["EMT_Name"];
			EMT_Descr = (string)dr["EMT_Descr"];
			Default = false;
			Active = true;
		}
	}
}
