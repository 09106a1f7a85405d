/*
 * Persists state-window filters, each made of a header (name and minutes) and a list of filter
 * settings. Save runs the steps in a fixed order: it saves the header to get an SFI_Id, runs the
 * settings-delete procedure for that id, then saves every setting under that id. GetSingle2 reads
 * a filter back from two tables into a StateWindowFilter.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Filter : DatabaseAccess
    {
        public int SaveFilters(int OFF_Id, string SFI_Name, int SFI_Minutes)
        {
            // The procedure's scalar is normalised by Util.CheckForNullInteger, and Save treats a
            // result of 0 as failure.
            return Util.CheckForNullInteger(ExecuteScalar("k2_sw_filter_save_filters",
                "OFF_Id", OFF_Id,
                                 "SFI_Name", SFI_Name,
                                 "SFI_Minutes", SFI_Minutes
                                 ));
        }

        public bool SaveFilterSettings(int OFF_Id, int SFS_SFI_Id, int SFS_SFT_Id, int SFS_VHT_Id, int SFS_PST_Id, int SFS_PVT_Id, int SFS_REG_Id_Vehicle,
                                                  int SFS_REG_Id_Driver, int SFS_REG_Id_Shipment, bool SFS_Checked)
        {
            // Only a normalised scalar greater than zero yields true. For example, 12 gives true,
            // while 0 or a negative value gives false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_sw_filter_save_filter_settings",
                                                 "OFF_Id", OFF_Id,
                                                 "SFS_SFI_Id", SFS_SFI_Id,
                                                 "SFS_SFT_Id", SFS_SFT_Id,
                                                 "SFS_VHT_Id", SFS_VHT_Id,
                                                 "SFS_PST_Id", SFS_PST_Id,
                                                 "SFS_PVT_Id", SFS_PVT_Id,
                                                 "SFS_REG_Id_Vehicle", SFS_REG_Id_Vehicle,
                                                 "SFS_REG_Id_Driver", SFS_REG_Id_Driver,
                                                 "SFS_REG_Id_Shipment", SFS_REG_Id_Shipment,
                                                 "SFS_Checked", SFS_Checked
                                                 )) > 0;
        }

        public bool Delete(int OFF_Id, int SFI_Id)
        {
            return ExecuteNonQuery("k2_sw_filter_delete",
                "OFF_Id", OFF_Id,
                "SFI_Id", SFI_Id);
        }

        /// <summary>
        /// Expects the header row in the first table and one setting per row in the second table.
        /// Rows[0] is read without an emptiness check.
        /// </summary>
        public StateWindowFilter GetSingle2(int OFF_Id, int SFI_Id)
        {
            StateWindowFilter stateWindowFilter = new StateWindowFilter();

            DataSet ds = ExecuteDataSet("k2_sw_filter_get_data2",
                "OFF_Id", OFF_Id,
                "SFI_Id", SFI_Id
                );

            stateWindowFilter.Load(ds.Tables[0].Rows[0]);

            foreach (DataRow row in ds.Tables[1].Rows)
            {
                StateWindowFilterSetting stateWindowFilterSetting = new StateWindowFilterSetting();

                stateWindowFilterSetting.Load(row);

                stateWindowFilter.StateWindowFilterSettings.Add(stateWindowFilterSetting);
            }

            return stateWindowFilter;
        }

        /// <summary>
        /// Returns false only when the header save yields 0. After that point it always returns
        /// true, whatever each settings save returned.
        /// </summary>
        public bool Save(StateWindowFilter sfi)
        {
            // The id from the save is written back onto the caller's object before anything else,
            // so sfi carries the new SFI_Id even if a later step throws.
            sfi.SFI_Id = SaveFilters(sfi.OFF_Id, sfi.SFI_Name, sfi.SFI_Minutes);

            if (sfi.SFI_Id == 0) return false;

            // Runs against the SFI_Id just obtained and finishes before any setting is saved
            // again. The DataSet it returns is not read.
            DataSet dsFilterSettings = ExecuteDataSet("k2_sw_filter_delete_settings",
                "OFF_Id", sfi.OFF_Id,
                "SFI_Id", sfi.SFI_Id
                );

            foreach (StateWindowFilterSetting sfs in sfi.StateWindowFilterSettings)
            {
                // Each setting is re-pointed to the filter's current id, so settings loaded under
                // another id are saved under this filter.
                sfs.SFS_SFI_Id = sfi.SFI_Id;

                // Null optional ids become 0 through GetValueOrDefault(0). For example, a setting
                // with no SFS_PST_Id is sent with 0 for that parameter.
                SaveFilterSettings(sfs.OFF_Id, sfs.SFS_SFI_Id, sfs.SFS_SFT_Id, sfs.SFS_VHT_Id.GetValueOrDefault(0), sfs.SFS_PST_Id.GetValueOrDefault(0),
                    sfs.SFS_PVT_Id.GetValueOrDefault(0), sfs.SFS_REG_Id_Vehicle.GetValueOrDefault(0), sfs.SFS_REG_Id_Driver.GetValueOrDefault(0), sfs.SFS_REG_Id_Shipment.GetValueOrDefault(0), sfs.SFS_Checked);
            }

            return true;
        }
    }
}
