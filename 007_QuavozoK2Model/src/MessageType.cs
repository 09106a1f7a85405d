/*
 * Holds a message type within a message group. Load reads the office, id, name, RET id and the
 * freight-bill and package-label flags. MES_Id and MES_REP_Id are set only through LoadREP_Id, so
 * both calls are needed for a fully filled item.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class MessageType : ModelBase
    {
        public int MET_Id { get; set; }

        public int MES_Id { get; set; }

        public string MET_Name { get; set; }

        public bool MET_FreightBill { get; set; }

        public bool MET_PackageLabel { get; set; }

        public int MET_RET_Id { get; set; }

        public int MES_REP_Id { get; set; }

        public bool MET_Active { get; set; }

        public int SortOrder { get; set; }

        public MessageType()
        {
            MET_Name = string.Empty;
            MET_Active = true;
            MES_REP_Id = 0;
            MET_RET_Id = 0;
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            MET_Id = (int)dr["MET_Id"];
            MET_Name = dr["MET_Name"].ToString();
            MET_RET_Id = (int)dr["MET_RET_Id"];
            MET_FreightBill = Convert.ToBoolean(dr["MET_FreightBill"]);
            MET_PackageLabel = Convert.ToBoolean(dr["MET_PackageLabel"]);
        }

        public void LoadREP_Id(int REP_Id, int MES_Id)
        {
            // The parameter shadows the property, so the this. qualifier is needed. Without it,
            // the parameter would be assigned to itself and the property would stay unchanged.
            this.MES_Id = MES_Id;
            MES_REP_Id = REP_Id;
        }
    }
}
