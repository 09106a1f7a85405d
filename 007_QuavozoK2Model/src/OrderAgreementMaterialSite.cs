/*
 * Ties an order agreement to a material site with an optional code and default flag, filled from a
 * DataRow by Load.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementMaterialSite : ModelBase
    {
        #region Properties

        public int OAL_OAG_Id { get; set; }
        public int OAL_MAS_Id { get; set; }
        public string OAL_Code { get; set; }
        public bool OAL_Default { get; set; }

        #endregion

        #region ctr & mtd

        public OrderAgreementMaterialSite()
            : base()
        {
            OAL_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAL_OAG_Id = (int)dr["OAL_OAG_Id"];
            OAL_MAS_Id = Util.CheckForNullInteger(dr["OAL_MAS_Id"]);
            // When OAL_Id is DBNull, OAL_Code and OAL_Default are not read and keep their current
            // values, which are "" and false on a new instance.
            if (dr["OAL_Id"] != DBNull.Value)
            {
                OAL_Code = Util.CheckForNullString(dr["OAL_Code"]);
                OAL_Default = Util.CheckForNullBool(dr["OAL_Default"]);
            }

        }

        #endregion
    }
}
