/*
 * Saves and updates free-text messages between the dispatch side and drivers or vehicles, and
 * reads one back. Save adjusts the office ids before writing. The other methods each forward an
 * office id and FTM_Id to one procedure and return its DataSet.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class FreeTextMessage : DatabaseAccess
    {
        public DataSet Save(int OFF_Id, int FTM_Id, int FTM_EMP_OFF_Id, int FTM_EMP_Id, int FTM_EMP_Id_Outgoing, int FTM_VHC_OFF_Id, int FTM_VHC_Id, int FTM_SHI_Id, bool FTM_Outgoing, bool FTM_Confirmed, string FTM_Text, DateTime FTM_Created)
        {
            // When there is no employee id, its office id is forced to 0 as well, so both values
            // of the pair pass through NullIfZeroOrEmpty together. For example, FTM_EMP_Id 0 with
            // FTM_EMP_OFF_Id 5 is sent with 0 for both. The vehicle pair below follows the same
            // rule.
            if (FTM_EMP_Id == 0)
            {
                FTM_EMP_OFF_Id = 0;
            }

            if (FTM_VHC_Id == 0)
            {
                FTM_VHC_OFF_Id = 0;
            }

            // FTM_Id, FTM_Outgoing, FTM_Confirmed and FTM_Text are sent as given. All other ids
            // and FTM_Created go through NullIfZeroOrEmpty.
            return ExecuteDataSet("k2_sw_ftm_save",
                "OFF_Id", OFF_Id,
                "FTM_Id", FTM_Id,
                "FTM_EMP_OFF_Id", NullIfZeroOrEmpty(FTM_EMP_OFF_Id),
                "FTM_EMP_Id", NullIfZeroOrEmpty(FTM_EMP_Id),
                "FTM_EMP_Id_Outgoing", NullIfZeroOrEmpty(FTM_EMP_Id_Outgoing),
                "FTM_VHC_OFF_Id", NullIfZeroOrEmpty(FTM_VHC_OFF_Id),
                "FTM_VHC_Id", NullIfZeroOrEmpty(FTM_VHC_Id),
                "FTM_SHI_Id", NullIfZeroOrEmpty(FTM_SHI_Id),
                "FTM_Outgoing", FTM_Outgoing,
                "FTM_Confirmed", FTM_Confirmed,
                "FTM_Text", FTM_Text,
                "FTM_Created", NullIfZeroOrEmpty(FTM_Created)
                );
        }

        public DataSet GetSingle(int OFF_Id, int FTM_Id)
        {
            return ExecuteDataSet("k2_sw2_ftm_get_single",
                "OFF_Id", OFF_Id,
                "FTM_Id", FTM_Id);
        }

        public DataSet SetNoticed(int OFF_Id, int FTM_Id)
        {
            return ExecuteDataSet("k2_sw_ftm_set_noticed",
                "OFF_Id", OFF_Id,
                "FTM_Id", FTM_Id);
        }

        public DataSet SetConfirmed(int OFF_Id, int FTM_Id)
        {
            return ExecuteDataSet("k2_sw_ftm_set_confirmed",
                "OFF_Id", OFF_Id,
                "FTM_Id", FTM_Id);
        }
    }
}
