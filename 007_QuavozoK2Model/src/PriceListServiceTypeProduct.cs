/*
 * Maps one product link row onto three ids and an active flag. Load calls LoadAsSearchResult,
 * which reads only OFF_Id. It then casts the three ids directly and reads PLP_Active through
 * Util.CheckForNullBool.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceListServiceTypeProduct : ModelBase
    {
        public int PLP_Id { get; set; }
        public int PLP_PLT_Id { get; set; }
        public int PLP_PRO_Id { get; set; }
        public bool PLP_Active { get; set; }

        public PriceListServiceTypeProduct()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            PLP_Id = (int)dr["PLP_Id"];
            PLP_PLT_Id = (int)dr["PLP_PLT_Id"];
            PLP_PRO_Id = (int)dr["PLP_PRO_Id"];
            PLP_Active = Util.CheckForNullBool(dr["PLP_Active"]);
        }
    }
}
