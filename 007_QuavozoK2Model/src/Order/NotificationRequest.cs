/*
 * Models a notification request row tied to a delivery through NOR_DEL_Id. Load casts the required
 * ids, the address, eight flags and the creation time directly. The optional status, NOP and
 * report ids and the notified time go through Util's nullable helpers. It ends with
 * SetOriginalValues<NotificationRequest> once all properties are set.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class NotificationRequest : ModelBase {
        public int NOR_Id { get; set; }
        public int NOR_DEL_Id { get; set; }
        public int? NOR_STS_Id { get; set; }
        public int NOR_NOT_Id { get; set; }
        public int? NOR_NOP_Id { get; set; }
        /// <summary>
        /// Load reads these report ids and the two attach flags from separate columns and never
        /// checks them against each other, so a row may set a flag while its id is null.
        /// </summary>
        public int? NOR_REP_Id_FreightBill { get; set; }
        public int? NOR_REP_Id_PackageLabel { get; set; }
        public string NOR_Address { get; set; }
        public bool NOR_ManualAddress { get; set; }
        public bool NOR_IsPOD { get; set; }
        public bool NOR_IsVehicleScan { get; set; }
        public bool NOR_IsQuerySet { get; set; }
        public bool NOR_IsAutoCustomerQueryNotification { get; set; }
        public bool NOR_AttachFreightBill { get; set; }
        public bool NOR_AttachPackageLabels { get; set; }
        public bool NOR_CopiedFromConsolidationChild { get; set; }
        public DateTime? NOR_Notified { get; set; }
        public DateTime NOR_Created { get; set; }

        /// <summary>
        /// The address defaults to an empty string for requests built in code, and Load later
        /// overwrites it.
        /// </summary>
        public NotificationRequest() {
            this.NOR_Address = "";
        }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.NOR_Id = (int)dr["NOR_Id"];
            this.NOR_DEL_Id = (int)dr["NOR_DEL_Id"];
            this.NOR_STS_Id = Util.CheckForNullableInteger(dr["NOR_STS_Id"]);
            this.NOR_NOT_Id = (int)dr["NOR_NOT_Id"];
            this.NOR_NOP_Id = Util.CheckForNullableInteger(dr["NOR_NOP_Id"]);
            this.NOR_REP_Id_FreightBill = Util.CheckForNullableInteger(dr["NOR_REP_Id_FreightBill"]);
            this.NOR_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr["NOR_REP_Id_PackageLabel"]);
            // This is a direct cast, so a DBNull address throws InvalidCastException instead of
            // keeping the empty default.
            this.NOR_Address = (string)dr["NOR_Address"];
            this.NOR_ManualAddress = (bool)dr["NOR_ManualAddress"];
            this.NOR_IsPOD = (bool)dr["NOR_IsPOD"];
            this.NOR_IsVehicleScan = (bool)dr["NOR_IsVehicleScan"];
            this.NOR_IsQuerySet = (bool)dr["NOR_IsQuerySet"];
            this.NOR_IsAutoCustomerQueryNotification = (bool)dr["NOR_IsAutoCustomerQueryNotification"];
            this.NOR_AttachFreightBill = (bool)dr["NOR_AttachFreightBill"];
            this.NOR_AttachPackageLabels = (bool)dr["NOR_AttachPackageLabels"];
            this.NOR_CopiedFromConsolidationChild = (bool)dr["NOR_CopiedFromConsolidationChild"];
            // NOR_Notified is the only nullable date here; NOR_Created below is cast directly and
            // must be present.
            this.NOR_Notified = Util.CheckForNullableDate(dr["NOR_Notified"]);
            this.NOR_Created = (DateTime)dr["NOR_Created"];

            this.SetOriginalValues<NotificationRequest>();
        }
    }
}
