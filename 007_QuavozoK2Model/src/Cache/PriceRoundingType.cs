/*
 * Reads only OFF_Id, PRR_Id and PRR_Name into inherited members. Load and the DataRow constructor
 * both call LoadAsSearchResult, whose direct casts need non-null values.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PriceRoundingType : CacheItemModelBase
    {
        public PriceRoundingType()
        {
        }
        public PriceRoundingType(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PRR_Id"];
            Name = (string)dr["PRR_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
