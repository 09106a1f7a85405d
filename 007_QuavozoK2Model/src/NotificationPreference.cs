using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// A notification preference of a customer (optionally narrowed to a customer reference or
    /// contact person), as edited in the register. Columns as in Cache.NotificationPreference.
    /// </summary>
    public class NotificationPreference : ModelBase
    {
        public int NOP_Id { get; set; }
        public int NOP_CUS_Id { get; set; }
        public int? NOP_CRE_Id { get; set; }
        public int? NOP_CPR_Id { get; set; }
        public int? NOP_STS_Id { get; set; }
        public int NOP_NOT_Id { get; set; }
        public int? NOP_REP_Id_FreightBill { get; set; }
        public int? NOP_REP_Id_PackageLabel { get; set; }
        public bool NOP_IsPOD { get; set; }
        public bool NOP_IsVehicleScan { get; set; }
        public bool NOP_IsQuerySet { get; set; }
        public bool NOP_AvailOrderReception { get; set; }
        public bool NOP_AvailInternet { get; set; }
        public bool NOP_AvailEDI { get; set; }
        public bool NOP_TriggeredByPayer { get; set; }
        public bool NOP_TriggeredBySender { get; set; }
        public bool NOP_TriggeredByReceiver { get; set; }
        public bool NOP_AttachFreightBill { get; set; }
        public bool NOP_AttachPackageLabels { get; set; }
        public string NOP_Address { get; set; }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            NOP_Id = (int)dr["NOP_Id"];
            NOP_CUS_Id = Util.CheckForNullInteger(dr["NOP_CUS_Id"]);
            NOP_CPR_Id = Util.CheckForNullableInteger(dr["NOP_CPR_Id"]);
            NOP_CRE_Id = Util.CheckForNullableInteger(dr["NOP_CRE_Id"]);
            NOP_STS_Id = Util.CheckForNullableInteger(dr["NOP_STS_Id"]);
            NOP_NOT_Id = (int)dr["NOP_NOT_Id"];
            NOP_REP_Id_FreightBill = Util.CheckForNullableInteger(dr["NOP_REP_Id_FreightBill"]);
            NOP_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr["NOP_REP_Id_PackageLabel"]);
            NOP_IsPOD = (bool)dr["NOP_IsPOD"];
            NOP_IsVehicleScan = (bool)dr["NOP_IsVehicleScan"];
            NOP_IsQuerySet = (bool)dr["NOP_IsQuerySet"];
            NOP_AvailOrderReception = (bool)dr["NOP_AvailOrderReception"];
            NOP_AvailInternet = (bool)dr["NOP_AvailInternet"];
            NOP_AvailEDI = (bool)dr["NOP_AvailEDI"];
            NOP_TriggeredByPayer = (bool)dr["NOP_TriggeredByPayer"];
            NOP_TriggeredBySender = (bool)dr["NOP_TriggeredBySender"];
            NOP_TriggeredByReceiver = (bool)dr["NOP_TriggeredByReceiver"];
            NOP_AttachFreightBill = (bool)dr["NOP_AttachFreightBill"];
            NOP_AttachPackageLabels = (bool)dr["NOP_AttachPackageLabels"];
            NOP_Address = Util.CheckForNullString(dr["NOP_Address"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
