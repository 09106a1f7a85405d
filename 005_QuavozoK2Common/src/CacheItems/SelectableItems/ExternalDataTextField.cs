/*
 * Holds one external data text field as a selectable cache item that carries only an id and a
 * name, both stored in the base Id and Name and fetched for an OFF_Id through _cache.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using global::Quavozo.K2.Common.CacheItems.Implementation;
	using Quavozo.Utility;
	using global::System.Data;
	
	public class ExternalDataTextField : SelectableItem
	{
		public int ETF_Id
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
					OnPropertyChanged("ETF_Id");
				}
			}
		}
		
		public string ETF_Name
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
					OnPropertyChanged("ETF_Name");
				}
			}
		}
		
		public override System.Data.DataSet GetAll(int OFF_Id)
		{
			return _cache.GetExternalDataTextFields(OFF_Id, null);
		}
		public override System.Data.DataSet GetSingle(int OFF_Id, int id)
		{
			return _cache.GetExternalDataTextFields(OFF_Id, id);
		}
		/// <summary>
		/// Sets only OFF_Id, the id and the name, and leaves Default and Active untouched. A DBNull
		/// in any of the three columns makes its cast throw.
		/// </summary>
		public override void Load(System.Data.DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			ETF_Id = (int)dr["ETF_Id"];
			ETF_Name = (string)dr["ETF_Name"];
		}
	}
}
