/*
 * Maps one PriceCollectionMemberCalculation row. Only OFF_Id is cast directly and must be
 * non-null. The id, both keys and the active flag go through Util helpers instead of casts.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceCollectionMemberCalculation : ModelBase
    {
        public int PCM_Id { get; set; }

        public int PCM_PCO_Id { get; set; }

        public int PCM_PCC_Id { get; set; }

        public bool PCM_Active { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PCM_Id = Util.CheckForNullInteger(dr["PCM_Id"]);
            this.PCM_PCO_Id = Util.CheckForNullInteger(dr["PCM_PCO_Id"]);
            this.PCM_PCC_Id = Util.CheckForNullInteger(dr["PCM_PCC_Id"]);
            this.PCM_Active = Util.CheckForNullBool(dr["PCM_Active"]);
        }
    }
}
