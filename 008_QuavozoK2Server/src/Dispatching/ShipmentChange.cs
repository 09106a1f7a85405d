/*
 * Reads, saves and marks shipment changes and their change values. Each method passes one
 * stored-procedure call to the inherited ExecuteDataSet and returns its DataSet, keeping no state
 * between calls. Save writes the change itself, while SaveChangeValue writes a value row that
 * refers to a change through SCV_SCA_Id, so that change id has to exist before values are stored
 * against it.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class ShipmentChange : DatabaseAccess
    {
        public DataSet GetSingle(int OFF_Id, int SCA_Id)
        {
            return ExecuteDataSet(
                "k2_sw2_sca_get_single",
                "OFF_Id", OFF_Id,
                "SCA_Id", SCA_Id);
        }

        public DataSet SetHandled(int OFF_Id, int SCA_Id, int? PAS_Id)
        {
            // SetHandled and SetUser take nullable ids and send them as given, without
            // NullIfZeroOrEmpty.
            return ExecuteDataSet(
                "k2_sw_sca_set_handled",
                "OFF_Id", OFF_Id,
                "SCA_Id", SCA_Id,
                "PAS_Id", PAS_Id); //may be null
        }

        public DataSet SetUser(
            int OFF_Id,
            int SCA_Id,
            int? USR_Id)
        {
            return ExecuteDataSet(
                "k2_sw_sca_set_user",
                "OFF_Id", OFF_Id,
                "SCA_Id", SCA_Id,
                "USR_Id", USR_Id); //may be null
        }

        public DataSet Save( 
            int OFF_Id,
            int SCA_Id,
            int SCA_SHI_Id,
            int? SCA_PAT_Id,
            int? SCA_PIT_Id,
            int? SCA_PAC_Id,
            int? SCA_DAM_Id,
            int? SCA_DLB_Id,
            int SCA_EMP_OFF_Id,
            int SCA_EMP_Id,
            int SCA_VHC_OFF_Id,
            int SCA_VHC_Id,
            int? SCA_USR_Id,
            bool SCA_CustomerAgrees,
            decimal? SCA_AddServiceQuantity,
            string SCA_Descr,
            bool SCA_Handled)
        {
            // Two null conventions meet here. The nullable ids (PAT, PIT, PAC, DAM, DLB, USR) and
            // the service quantity go through as given, so "none" is expressed with null. The
            // employee and vehicle ids and their office ids are plain ints routed through
            // NullIfZeroOrEmpty.
            return ExecuteDataSet(
                "k2_sw_sca_save",
                "OFF_Id", OFF_Id,
                "SCA_Id", SCA_Id,
                "SCA_SHI_Id", SCA_SHI_Id,
                "SCA_PAT_Id", SCA_PAT_Id,
                "SCA_PIT_Id", SCA_PIT_Id,
                "SCA_PAC_Id", SCA_PAC_Id,
                "SCA_DAM_Id", SCA_DAM_Id,
                "SCA_DLB_Id", SCA_DLB_Id,
                "SCA_EMP_OFF_Id", NullIfZeroOrEmpty(SCA_EMP_OFF_Id),
                "SCA_EMP_Id", NullIfZeroOrEmpty(SCA_EMP_Id),
                "SCA_VHC_OFF_Id", NullIfZeroOrEmpty(SCA_VHC_OFF_Id),
                "SCA_VHC_Id", NullIfZeroOrEmpty(SCA_VHC_Id),
                "SCA_USR_Id", SCA_USR_Id,
                "SCA_CustomerAgrees", SCA_CustomerAgrees,
                "SCA_AddServiceQuantity", SCA_AddServiceQuantity,
                "SCA_Descr", SCA_Descr,
                "SCA_Handled", SCA_Handled);
        }

        public DataSet SaveChangeValue(
            int OFF_Id,
            int SCV_Id,
            int SCV_SCA_Id,
            int SCV_SCE_Id,
            int SCV_ADR_Id,
            int SCV_PIT_Id,
            int SCV_PAC_Id,
            int SCV_DAM_Id,
            int SCV_DLB_Id,
            object SCV_Value)
        {
            // SCV_Id goes through NullIfZeroOrEmpty, whereas Save sends SCA_Id as given.
            // SCV_SCA_Id and SCV_SCE_Id are required ints, and SCV_Value is an object sent
            // unchanged, so its type is decided by the caller.
            return ExecuteDataSet(
                "k2_sw_scv_save",
                "OFF_Id", OFF_Id,
                "SCV_Id", NullIfZeroOrEmpty(SCV_Id),
                "SCV_SCA_Id", SCV_SCA_Id,
                "SCV_SCE_Id", SCV_SCE_Id,
                "SCV_ADR_Id", NullIfZeroOrEmpty(SCV_ADR_Id),
                "SCV_PIT_Id", NullIfZeroOrEmpty(SCV_PIT_Id),
                "SCV_PAC_Id", NullIfZeroOrEmpty(SCV_PAC_Id),
                "SCV_DAM_Id", NullIfZeroOrEmpty(SCV_DAM_Id),
                "SCV_DLB_Id", NullIfZeroOrEmpty(SCV_DLB_Id),
                "SCV_Value", SCV_Value);
        }
    }
}
