/*
 * Data access for notification preferences, each owned by an office and scoped by three more ids
 * (NOP_CUS_Id, NOP_CRE_Id, NOP_CPR_Id) that GetNew, Search and GetSingle carry through. GetSingle
 * folds three boolean kinds, POD, vehicle scan and query set, into the negative NOP_STS_Id values
 * -1, -2 and -3. Save sends any status id of 0 or below as 0 and sends the kinds as their own
 * flags. So a model read by GetSingle and passed to Save keeps its kind in the flags, not in the
 * status id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class NotificationPreference : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Only the office id and the three scope ids are set; every other field keeps the model's
        /// defaults.
        /// </summary>
        public Model.NotificationPreference GetNew(int OFF_Id, int NOP_CUS_Id, int NOP_CRE_Id, int NOP_CPR_Id)
        {
            Model.NotificationPreference mod = new Model.NotificationPreference();
            mod.OFF_Id = OFF_Id;
            mod.NOP_CUS_Id = NOP_CUS_Id;
            mod.NOP_CPR_Id = NOP_CPR_Id;
            mod.NOP_CRE_Id = NOP_CRE_Id;
            return mod;
        }

        public List<Model.NotificationPreference> SetDefault(int OFF_Id, int NOP_Id)
        {
            DataSet rs = ExecuteDataSet("k2_nop_set_default", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id);
            return new List<Model.NotificationPreference>();
        }

        public bool SetActive(int OFF_Id, int NOP_Id, bool NOP_Active)
        {
            return ExecuteNonQuery("k2_nop_set_active", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id, "NOP_Active", NOP_Active);
        }

        public bool CheckDelete(int OFF_Id, int NOP_Id)
        {
            // True only when the check scalar, after Util.CheckForNullInteger, equals 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_nop_check_delete", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int NOP_Id)
        {
            return ExecuteNonQuery("k2_nop_delete", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id);
        }

        public bool ChangeOrder(int OFF_Id, int NOP_Id, bool Up)
        {
            return ExecuteNonQuery("k2_nop_change_order", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_nop_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.NotificationPreference> Search(int OFF_Id, int NOP_CUS_Id, int NOP_CRE_Id, int NOP_CPR_Id)
        {
            // The scope ids are sent under the names CUS_Id, CPR_Id and CRE_Id, in a different
            // order from the method's parameters.
            DataSet rs = ExecuteDataSet("k2_nop_get_all", "OFF_Id", OFF_Id, "CUS_Id", NOP_CUS_Id, "CPR_Id", NOP_CPR_Id, "CRE_Id", NOP_CRE_Id);
            return FillModelList(rs);
        }

        List<Model.NotificationPreference> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.NotificationPreference>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.NotificationPreference mod = new Model.NotificationPreference();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.NotificationPreference GetSingle(int OFF_Id, int NOP_Id, int NOP_CUS_Id, int NOP_CRE_Id, int NOP_CPR_Id)
        {
            // Only the office id and NOP_Id reach the procedure. The scope ids are used only for a
            // new model, when NOP_Id is 0; for any other id the first row is loaded and must
            // exist.
            DataSet rs = ExecuteDataSet("k2_nop_get_single", "OFF_Id", OFF_Id, "NOP_Id", NOP_Id);
            Model.NotificationPreference mod = new Model.NotificationPreference();
            if (NOP_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
                mod.NOP_CUS_Id = NOP_CUS_Id;
                mod.NOP_CPR_Id = NOP_CPR_Id;
                mod.NOP_CRE_Id = NOP_CRE_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }

            // The flag checks run in order and each one overwrites the one before, so query set
            // wins over vehicle scan, which wins over POD. A model with both POD and vehicle scan
            // true ends with NOP_STS_Id -2. A model with no flag set keeps the status id it was
            // loaded with.
            if (mod.NOP_IsPOD)
            {
                mod.NOP_STS_Id = -1;
            }
            if (mod.NOP_IsVehicleScan)
            {
                mod.NOP_STS_Id = -2;
            }
            if (mod.NOP_IsQuerySet)
            {
                mod.NOP_STS_Id = -3;
            }
            return mod;
        }

        public void Save(Model.NotificationPreference mod)
        {
            // Any status id of 0 or below, including the -1, -2 and -3 set by GetSingle, is sent
            // as 0, so those kinds survive only through the NOP_Is flags. For example, a
            // vehicle-scan preference with NOP_STS_Id -2 is saved with STS_Id 0 and
            // NOP_IsVehicleScan true. The two report ids pass through NullIfZeroOrEmpty, and the
            // int scalar returned becomes NOP_Id.
            mod.NOP_Id = (int)ExecuteScalar("k2_nop_save",
                "OFF_Id", mod.OFF_Id,
                "NOP_Id", mod.NOP_Id,
                "CUS_Id", mod.NOP_CUS_Id,
                "CPR_Id", mod.NOP_CPR_Id,
                "CRE_Id", mod.NOP_CRE_Id,
                "STS_Id", mod.NOP_STS_Id > 0 ? mod.NOP_STS_Id : 0,
                "NOT_Id", mod.NOP_NOT_Id,
                "REP_Id_FreightBill", NullIfZeroOrEmpty(mod.NOP_REP_Id_FreightBill),
                "REP_Id_PackageLabel", NullIfZeroOrEmpty(mod.NOP_REP_Id_PackageLabel),
                "NOP_IsPOD", mod.NOP_IsPOD,
                "NOP_IsVehicleScan", mod.NOP_IsVehicleScan,
                "NOP_IsQuerySet", mod.NOP_IsQuerySet,
                "NOP_AvailOrderReception", mod.NOP_AvailOrderReception,
                "NOP_AvailInternet", mod.NOP_AvailInternet,
                "NOP_AvailEDI", mod.NOP_AvailEDI,
                "NOP_TriggeredByPayer", mod.NOP_TriggeredByPayer,
                "NOP_TriggeredBySender", mod.NOP_TriggeredBySender,
                "NOP_TriggeredByReceiver", mod.NOP_TriggeredByReceiver,
                "NOP_AttachFreightBill", mod.NOP_AttachFreightBill,
                "NOP_AttachPackageLabels", mod.NOP_AttachPackageLabels,
                "NOP_Address", mod.NOP_Address);
        }
    }
}
