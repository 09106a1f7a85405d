/*
 * Reads a price item setting row into the inherited identity, name, default and active members
 * plus a PIS_Descr text. All of these are direct casts, so a null description stops the load. Load
 * and the DataRow constructor share LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PriceItemSetting : CacheItemModelBase
    {
        public string PIS_Descr { get; set; }

        public PriceItemSetting()
        {
        }
        public PriceItemSetting(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PIS_Id"];
            Name = (string)dr["PIS_Name"];
            PIS_Descr = (string)dr["PIS_Descr"];
            IsDefault = (bool)dr["PIS_Default"];
            IsActive = (bool)dr["PIS_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
