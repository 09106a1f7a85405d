/*
 * Links a price list, whose PLS_PLI_Id is stored as ParentId, to a PLS_SEL_Id entry. It also keeps
 * an optional PLS_PZC_Id as int? via CheckForNullableInteger. All loading goes through
 * LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceListServiceList : CacheItemModelBase
    {
        public int PLS_SEL_Id { get; set; }
        public int? PLS_PZC_Id { get; set; }

        public PriceListServiceList()
        {
        }
        public PriceListServiceList(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PLS_Id"];
            // ParentId and PLS_SEL_Id are both cast directly, so neither may be null in the row.
            ParentId = (int)dr["PLS_PLI_Id"];
            PLS_SEL_Id = (int)dr["PLS_SEL_Id"];
            PLS_PZC_Id = Util.CheckForNullableInteger(dr["PLS_PZC_Id"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
