/*
 * Links a region to an order agreement, with an optional code and default flag.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementRegion : ModelBase
    {
        public int OAR_OAG_Id { get; set; }
        public int OAR_REG_Id { get; set; }
        public string OAR_Code { get; set; }
        public bool OAR_Default { get; set; }

        public OrderAgreementRegion()
        {
            OAR_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAR_OAG_Id = (int)dr["OAR_OAG_Id"];
            OAR_REG_Id = (int)dr["OAR_REG_Id"];

            // Both ids above are read even when OAR_Id is DBNull. Only the code and default depend
            // on it and otherwise stay empty and false.
            if (dr["OAR_Id"] != DBNull.Value)
            {
                OAR_Code = Util.CheckForNullString(dr["OAR_Code"]);
                OAR_Default = Util.CheckForNullBool(dr["OAR_Default"]);
            }
        }
    }
}
