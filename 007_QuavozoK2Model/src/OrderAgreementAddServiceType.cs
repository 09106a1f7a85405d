/*
 * Links an add service type to an order agreement, with an optional code and default flag.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementAddServiceType : ModelBase
    {
        public int OAA_OAG_Id { get; set; }
        public int OAA_PAT_Id { get; set; }
        public string OAA_Code { get; set; }
        public bool OAA_Default { get; set; }

        public OrderAgreementAddServiceType()
        {
            OAA_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAA_PAT_Id = (int)dr["OAA_PAT_Id"];

            // When OAA_Id is DBNull, the code and default are not read and keep the constructor's
            // empty string and false. Load never sets OAA_OAG_Id.
            if (dr["OAA_Id"] != DBNull.Value)
            {
                OAA_Code = Util.CheckForNullString(dr["OAA_Code"]);
                OAA_Default = Util.CheckForNullBool(dr["OAA_Default"]);
            }
        }
    }
}
