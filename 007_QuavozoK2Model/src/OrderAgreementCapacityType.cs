/*
 * Links a capacity type to an order agreement, with an optional code and default flag.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementCapacityType : ModelBase
    {
        public int OAC_OAG_Id { get; set; }
        public int OAC_CAT_Id { get; set; }
        public string OAC_Code { get; set; }
        public bool OAC_Default { get; set; }

        public OrderAgreementCapacityType()
        {
            OAC_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAC_CAT_Id = (int)dr["OAC_CAT_Id"];

            // A DBNull OAC_Id skips both reads, leaving OAC_Code empty and OAC_Default false.
            // OAC_OAG_Id is not read by Load.
            if (dr["OAC_Id"] != DBNull.Value)
            {
                OAC_Code = Util.CheckForNullString(dr["OAC_Code"]);
                OAC_Default = Util.CheckForNullBool(dr["OAC_Default"]);
            }
        }
    }
}
