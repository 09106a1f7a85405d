/*
 * Copies a MAP_ row linking a MAS id to a PCC id into a cache item. Both links are required int
 * casts, and Name, Order and IsActive are never read.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class MaterialSitePriceCollectionCalculation : CacheItemModelBase
	{
		public int MAP_MAS_Id { get; set; }
		public int MAP_PCC_Id { get; set; }


		public MaterialSitePriceCollectionCalculation() { }
		public MaterialSitePriceCollectionCalculation(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["MAP_Id"];
			MAP_MAS_Id = (int)dr["MAP_MAS_Id"];
			MAP_PCC_Id = (int)dr["MAP_PCC_Id"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
