/*
 * Holds a price rounding type's id and name, with the name starting empty. Load calls
 * LoadAsSearchResult, which reads only OFF_Id, and then casts the id and name directly.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceRoundingType : ModelBase
    {
        public int PRR_Id { get; set; }
        public string PRR_Name { get; set; }

        public PriceRoundingType()
        {
            PRR_Name = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            PRR_Id = (int)dr["PRR_Id"];
            PRR_Name = (string)dr["PRR_Name"];
        }
    }
}
