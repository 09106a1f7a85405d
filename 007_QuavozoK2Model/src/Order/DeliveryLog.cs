/*
 * DeliveryLog is one log entry. It ties a delivery and a shipment to two status ids, a set of
 * optional resource, route and user references, two flags and a timestamp. Load copies one row
 * into these properties. The ids, statuses, flags and log time are cast directly, so they must be
 * non-NULL. Every other reference goes through Util.CheckForNullableInteger.
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryLog : ModelBase
    {
        public int DLO_Id { get; set; }
        public int DLO_DEL_Id { get; set; }
        public int DLO_SHI_Id { get; set; }
        public int DLO_DEL_STS_Id { get; set; }
        public int DLO_SHI_STS_Id { get; set; }
        public int? DLO_DMS_Id { get; set; }
        public int? DLO_SSS_Id { get; set; }
        public int? DLO_OFF_Id_Resource { get; set; }
        public int? DLO_EMP_Id { get; set; }
        public int? DLO_VHC_Id { get; set; }
        public int? DLO_WSE_Id { get; set; }
        public int? DLO_SCO_Id { get; set; }
        public int? DLO_ROU_OFF_Id { get; set; }
        public int? DLO_ROU_Id { get; set; }
        public int? DLO_USR_Id { get; set; }
        public int? DLO_DDL_Id { get; set; }
        public bool DLO_OrderChanged { get; set; }
        public bool DLO_OrderViewed { get; set; }
        public DateTime DLO_LogTime { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DLO_Id = (int)dr["DLO_Id"];
            this.DLO_DEL_Id = (int)dr["DLO_DEL_Id"];
            this.DLO_SHI_Id = (int)dr["DLO_SHI_Id"];
            // DLO_DEL_STS_Id and DLO_SHI_STS_Id are separate required columns, both cast straight
            // to int.
            this.DLO_DEL_STS_Id = (int)dr["DLO_DEL_STS_Id"];
            this.DLO_SHI_STS_Id = (int)dr["DLO_SHI_STS_Id"];
            this.DLO_DMS_Id = Util.CheckForNullableInteger(dr["DLO_DMS_Id"]);
            this.DLO_SSS_Id = Util.CheckForNullableInteger(dr["DLO_SSS_Id"]);
            this.DLO_OFF_Id_Resource = Util.CheckForNullableInteger(dr["DLO_OFF_Id_Resource"]);
            this.DLO_EMP_Id = Util.CheckForNullableInteger(dr["DLO_EMP_Id"]);
            this.DLO_VHC_Id = Util.CheckForNullableInteger(dr["DLO_VHC_Id"]);
            this.DLO_WSE_Id = Util.CheckForNullableInteger(dr["DLO_WSE_Id"]);
            this.DLO_SCO_Id = Util.CheckForNullableInteger(dr["DLO_SCO_Id"]);
            // DLO_ROU_OFF_Id and DLO_ROU_Id are read independently. Nothing here checks that both
            // are set or both are null.
            this.DLO_ROU_OFF_Id = Util.CheckForNullableInteger(dr["DLO_ROU_OFF_Id"]);
            this.DLO_ROU_Id = Util.CheckForNullableInteger(dr["DLO_ROU_Id"]);
            this.DLO_USR_Id = Util.CheckForNullableInteger(dr["DLO_USR_Id"]);
            this.DLO_DDL_Id = Util.CheckForNullableInteger(dr["DLO_DDL_Id"]);
            this.DLO_OrderChanged = (bool)dr["DLO_OrderChanged"];
            this.DLO_OrderViewed = (bool)dr["DLO_OrderViewed"];
            // The log time is required. After it, Load returns without calling SetOriginalValues.
            this.DLO_LogTime = (DateTime)dr["DLO_LogTime"];
        }

    }
}
