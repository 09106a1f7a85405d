/*
 * Exposes form and form-control settings as raw DataSets and scalar results, without mapping them
 * to model objects. The class does not implement IEditorDataAccess. Every method passes OFF_Id
 * along with one or more ids to a named command inherited from DatabaseAccess. Reads are keyed by
 * FOR_Id or FOS_Id depending on the method. Save returns the FOS id produced by k2_fos_save, and
 * SaveUserControl writes one FUC row tied to a FOS_Id and a FOC_Id. ResetControls works per
 * FOR_Id.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class FormControl
        : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id)
        {
            // The returned DataSet is handed to the caller unchanged, and its table layout is set
            // by k2_fos_get_all.
            return ExecuteDataSet("k2_fos_get_all", new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetSingle(int OFF_Id, int FOR_Id)
        {
            // Keyed by FOR_Id, unlike GetAllControlsForSetting, which takes a FOS_Id.
            return ExecuteDataSet("k2_fos_get_single", new object[] { "OFF_Id", OFF_Id
                                                                            , "FOR_Id", FOR_Id});
        }

        /// <summary>
        /// Gets a list of all the forms
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllForms(int OFF_Id)
        {
            return ExecuteDataSet("k2_fos_get_all_forms", new object[] { "OFF_Id", OFF_Id});
        }

        /// <summary>
        /// Gets a list of all the forms controls
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllControlsForSetting(int OFF_Id, int FOS_Id)
        {
            return ExecuteDataSet("k2_fuc_get_all", new object[] { "OFF_Id", OFF_Id
                                                                            , "FOS_Id", FOS_Id});
        }

        /// <summary>
        /// Gets a list of all the default controls for a form control setting
        /// </summary>
        /// <returns></returns>
        public DataSet GetDefaultControlsForForm(int OFF_Id, int FOR_Id)
        {
            // Keyed by FOR_Id rather than FOS_Id, so it can be called before any FOS row exists
            // for the form.
            return ExecuteDataSet("k2_fuc_get_default", new object[] { "OFF_Id", OFF_Id
                                                                            , "FOR_Id", FOR_Id});
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger rather than a direct cast. The int
        /// result is what callers can use as FUC_FOS_Id in SaveUserControl.
        /// </summary>
        public int Save(int OFF_Id, int FOS_Id, int FOS_FOR_Id, string FOS_Name)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_fos_save", new object[] { "OFF_Id", OFF_Id
                                                                        , "FOS_Id", FOS_Id
                                                                        , "FOS_FOR_Id", FOS_FOR_Id
                                                                        , "FOS_Name", FOS_Name }));
        }

        public bool SaveUserControl(int OFF_Id, int FUC_Id, int FUC_FOS_Id, int FUC_FOC_Id, int FUC_Order, bool FUC_Mandatory, bool FUC_MajorStop, bool FUC_CasingUpper, bool FUC_Visible, bool FUC_Active)
        {
            // All ten values are sent in one command, and the boolean from ExecuteNonQuery is
            // returned unchanged.
            return ExecuteNonQuery("k2_fuc_save", new object[] { "OFF_Id", OFF_Id
                                                                            , "FUC_Id", FUC_Id
                                                                            , "FUC_FOS_Id", FUC_FOS_Id
                                                                            , "FUC_FOC_Id", FUC_FOC_Id
                                                                            , "FUC_Order", FUC_Order
                                                                            , "FUC_Mandatory", FUC_Mandatory
                                                                            , "FUC_MajorStop", FUC_MajorStop
                                                                            , "FUC_CasingUpper", FUC_CasingUpper
                                                                            , "FUC_Visible", FUC_Visible
                                                                            , "FUC_Active", FUC_Active});
        }

        /// <summary>
        /// Resets the fields for a form to the defaults
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="FOR_Id"></param>
        /// <returns></returns>
        public bool ResetControls(int OFF_Id, int FOR_Id)
        {
            return ExecuteNonQuery("k2_fos_reset_controls", new object[] { "OFF_Id", OFF_Id
                                                                            , "FOR_Id", FOR_Id });
        }
    }
}
