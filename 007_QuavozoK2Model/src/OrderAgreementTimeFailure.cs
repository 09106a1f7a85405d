/*
 * Links an order agreement id with an OTF_TFR_Id and an optional code and default flag, read from
 * a DataRow by Load.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementTimeFailure : ModelBase
    {
        #region Properties

        public int OTF_OAG_Id { get; set; }
        public int OTF_TFR_Id { get; set; }
        public string OTF_Code { get; set; }
        public bool OTF_Default { get; set; }

        #endregion

        #region ctr & mtd

        public OrderAgreementTimeFailure()
            : base()
        {
            OTF_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OTF_OAG_Id = (int)dr["OTF_OAG_Id"];
            OTF_TFR_Id = (int)dr["OTF_TFR_Id"];
            // If OTF_Id is DBNull, the code and flag keep their current values, which are "" and
            // false on a new instance. Both ids above are direct casts and must be non-null.
            if (dr["OTF_Id"] != DBNull.Value)
            {
                OTF_Code = Util.CheckForNullString(dr["OTF_Code"]);
                OTF_Default = Util.CheckForNullBool(dr["OTF_Default"]);
            }

        }

        #endregion
    }
}
