/*
 * Links a trail to an order agreement, with an optional code and default flag.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementTrail : ModelBase
    {
        public int OAU_OAG_Id { get; set; }
        public int OAU_TRA_Id { get; set; }
        public string OAU_Code { get; set; }
        public bool OAU_Default { get; set; }

        public OrderAgreementTrail()
        {
            OAU_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAU_OAG_Id = (int)dr["OAU_OAG_Id"];
            OAU_TRA_Id = (int)dr["OAU_TRA_Id"];

            // The agreement and trail ids are always read. A DBNull OAU_Id leaves OAU_Code empty
            // and OAU_Default false.
            if (dr["OAU_Id"] != DBNull.Value)
            {
                OAU_Code = Util.CheckForNullString(dr["OAU_Code"]);
                OAU_Default = Util.CheckForNullBool(dr["OAU_Default"]);
            }
        }
    }
}
