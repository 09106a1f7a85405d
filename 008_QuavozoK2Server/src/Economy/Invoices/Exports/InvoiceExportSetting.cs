using System.Data;

using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Economy.Invoices.Exports
{
    /// <summary>
    /// This class is used to access Invoice export settings data.
    /// </summary>
	public class InvoiceExportSetting : DatabaseAccess
	{
		/// <summary>
        /// Saves Invoice export setting.
        /// </summary>
        public int Save(int OFF_Id, int ICS_Id, string ICS_Name, string ICS_Descr)
        {
            // ICS_Id is sent as given, and the procedure's scalar result passes through
            // Util.CheckForNullInteger before it is returned.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ics_save", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id,
                                                    "ICS_Name", ICS_Name,
                                                    "ICS_Descr", ICS_Descr}));
        }

        /// <summary>
        /// Sets invoice export setting active or inactive.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export id.</param>
        /// <param name="ICS_Active">True to set it active.</param>
        public bool SetActive(int OFF_Id, int ICS_Id, bool ICS_Active)
        {
            return ExecuteNonQuery("k2_ics_set_active", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id,
                                                    "ICS_Active", ICS_Active});
        }

        /// <summary>
        /// Check if Invoice export setting is used.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export setting id.</param>
        public bool CheckDelete(int OFF_Id, int ICS_Id)
        {
            // Deleting is allowed when the value after Util.CheckForNullInteger is zero or below.
            // InvoiceExport.CheckDelete is stricter and needs exactly zero.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ics_check_delete", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id})) <= 0;
        }

        /// <summary>
        /// Deletes Invoice export setting.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export setting id.</param>
        public bool Delete(int OFF_Id, int ICS_Id)
        {
            // This does not call CheckDelete itself. Run CheckDelete first when usage must block
            // deletion.
            return ExecuteNonQuery("k2_ics_delete", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id});
        }

        /// <summary>
        /// Returns single invoice export setting.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export setting id.</param>
        public DataSet GetSingle(int OFF_Id, int ICS_Id)
        {
            return ExecuteDataSet("k2_ics_get_single", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id});
        }

        /// <summary>
        /// Returns all invoice export settings.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ShowInactive">True if inactive rows must be showed to.</param>
        public DataSet GetAll(int OFF_Id, bool ShowInactive)
        {
            // The flag here has the opposite sense to InvoiceExport.GetAll. Here true includes
            // inactive rows, while ActiveOnly true there excludes them.
            return ExecuteDataSet("k2_ics_get_all", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ShowInactive", ShowInactive});
        }

        /// <summary>
        /// Returns all invoice export settings with all exports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export setting id, to which exports above belong.</param>
        public DataSet GetAllSingle(int OFF_Id, int ICS_Id)
        {
            return ExecuteDataSet("k2_ics_get_all_single", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id});
        }

        /// <summary>
        /// Returns invoice export setting selections for invoice exports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ICS_Id">Invoice export setting id.</param>
        public DataSet GetExportsDs(int OFF_Id, int ICS_Id)
        {
            // These are the selection rows that SaveExportDs writes, read back for one setting
            // group.
            return ExecuteDataSet("k2_ics_get_exports", new object[] {
                                                    "OFF_Id", OFF_Id,
                                                    "ICS_Id", ICS_Id});
        }

        /// <summary>
        /// Saves invoice export setting selections for invoice exports.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IEC_ICS_Id">Invoice export setting id.</param>
        /// <param name="IEC_IES_Id">Invoice export id.</param>
        /// <param name="Checked">True if selection is on.</param>
        public int SaveExportDs(int OFF_Id, int IEC_ICS_Id, int IEC_IES_Id, bool Checked)
        {
            // Checked is sent as is, so one procedure both sets and clears a selection for an
            // ICS_Id and IES_Id pair. The scalar result passes through Util.CheckForNullInteger.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ics_save_export", new object[] {
                                                        "OFF_Id", OFF_Id,
                                                        "IEC_ICS_Id", IEC_ICS_Id,
                                                        "IEC_IES_Id", IEC_IES_Id,
                                                        "Checked", Checked}));
        }
    }
}
