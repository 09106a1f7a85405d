/*
 * Links a dangerous-goods entry to a package by id. Load casts each id directly and then calls
 * SetOriginalValues once every field is set.
 */
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DangerousGoodsPackage : ModelBase
    {
        public int DGP_Id { get; set; }

        public int DGP_DGO_Id { get; set; }

        public int DGP_PAC_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DGP_Id = (int)dr["DGP_Id"];
            DGP_DGO_Id = (int)dr["DGP_DGO_Id"];
            DGP_PAC_Id = (int)dr["DGP_PAC_Id"];

            SetOriginalValues<DangerousGoodsPackage>(); 
        }
    }

}
