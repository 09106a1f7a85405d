/*
 * Holds one price collection row. PCO_PLI_Id, the key PriceList reads as its Id, becomes ParentId.
 * Alongside it are a PCO_PLT_Id link, a parent collection id, optional PZO_ from and to ids, a
 * trash price, and optional weight and distance bounds. LoadAsSearchResult does all the reading,
 * reached from Load or the DataRow constructor.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceCollection : CacheItemModelBase
    {
        public int PCO_PLT_Id { get; set; }
        public int PCO_PCO_Id_Parent { get; set; }
        public int? PCO_PZO_Id_From { get; set; }
        public int? PCO_PZO_Id_To { get; set; }
        public decimal PCO_TrashPrice { get; set; }
        public decimal? PCO_MinimumWeight { get; set; }
        public decimal? PCO_MaximumWeight { get; set; }
        public decimal? PCO_MinimumDistance { get; set; }
        public decimal? PCO_MaximumDistance { get; set; }

        public PriceCollection()
        {
        }
        public PriceCollection(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PCO_Id"];
            // The required links go through CheckForNullInteger into int members, while the PZO_
            // ids and the bounds use the nullable helpers, so only the latter can hold null.
            // PCO_TrashPrice is cast directly and must be non-null.
            ParentId = Util.CheckForNullInteger(dr["PCO_PLI_Id"]);
            PCO_PLT_Id = Util.CheckForNullInteger(dr["PCO_PLT_Id"]);
            PCO_PCO_Id_Parent = Util.CheckForNullInteger(dr["PCO_PCO_Id_Parent"]);
            PCO_PZO_Id_From = Util.CheckForNullableInteger(dr["PCO_PZO_Id_From"]);
            PCO_PZO_Id_To = Util.CheckForNullableInteger(dr["PCO_PZO_Id_To"]);
            Name = (string)dr["PCO_Name"];
            PCO_TrashPrice = (decimal)dr["PCO_TrashPrice"];
            PCO_MinimumWeight = Util.CheckForNullableDecimal(dr["PCO_MinimumWeight"]);
            PCO_MaximumWeight = Util.CheckForNullableDecimal(dr["PCO_MaximumWeight"]);
            PCO_MinimumDistance = Util.CheckForNullableDecimal(dr["PCO_MinimumDistance"]);
            PCO_MaximumDistance = Util.CheckForNullableDecimal(dr["PCO_MaximumDistance"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
