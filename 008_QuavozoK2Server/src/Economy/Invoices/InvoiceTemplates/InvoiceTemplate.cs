/*
 * Handles invoice templates, which the procedures address by a scheme id ITS_Id together with a
 * period type id IPT_Id rather than by ITE_Id. It lists templates by scheme, reads one by scheme
 * and period type, copies between schemes, reads reminder templates and reports, and saves. Save
 * names the row by that same pair and passes its optional ids through NullIfZeroOrEmpty.
 */
using System.Data;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Economy.Invoices.InvoiceTemplates
{
    public class InvoiceTemplate : DatabaseAccess, IChildK2ServerComponent
    {
        public InvoiceTemplate()
        {
        }

        /// <summary>
        /// ParentId always reads 0 and the setter discards the value.
        /// </summary>
        public int ParentId { get => 0; set => _ = value; }

        public bool SetName(int OFF_Id, int ITE_Id, string ITE_Name)
        {
            return false;
        }

        /// <summary>
        /// Copies the template for period type IPT_Id from scheme ITS_Id_From to scheme ITS_Id_To
        /// in one call.
        /// </summary>
        public bool CopySingle(int OFF_Id, int IPT_Id, int ITS_Id_From, int ITS_Id_To)
        {
            return ExecuteNonQuery("k2_ite_copy_single",
                "OFF_Id", OFF_Id,
                "IPT_Id", IPT_Id,
                "ITS_Id_From", ITS_Id_From,
                "ITS_Id_To", ITS_Id_To);
        }

        /// <summary>
        /// Lists the templates of scheme ITS_Id as an unmapped data set.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int ITS_Id)
        {
            var dataSet = ExecuteDataSet("k2_ite_get_all",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id);
            return dataSet;
        }

        /// <summary>
        /// This read is keyed by IPT_Id alone, with no scheme id.
        /// </summary>
        public DataSet GetAllSingle(int OFF_Id, int IPT_Id)
        {
            var dataSet = ExecuteDataSet("k2_ite_get_all_single",
                "OFF_Id", OFF_Id,
                "IPT_Id", IPT_Id);
            return dataSet;
        }

        public bool SetActive(int OFF_Id, int ITE_Id, bool ITE_Active)
        {
            return false;
        }

        public bool SetDefault(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        /// <summary>
        /// Reads one template by scheme and period type, the same pair Save writes under.
        /// </summary>
        public DataSet GetSingleBySchemeAndPeriodType(int OFF_Id, int ITS_Id, int IPT_Id)
        {
            var dataSet = ExecuteDataSet("k2_ite_get_single_by_scheme_and_period_type",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id,
                "IPT_Id", IPT_Id);
            return dataSet;
        }

        public DataSet GetSingle(int OFF_Id, int IPT_Id)
        {
            return null;
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int ITE_Id, bool up)
        {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        public bool Delete(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        /// <summary>
        /// Takes the same scheme and period-type pair as GetSingleBySchemeAndPeriodType but calls
        /// the procedure for reminder templates.
        /// </summary>
        public DataSet GetReminderTemplatesBySchemeAndPeriodType(int OFF_Id, int ITS_Id, int IPT_Id)
        {
            var dataSet = ExecuteDataSet("k2_ite_get_reminder_templates_by_scheme_and_period_type",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id,
                "IPT_Id", IPT_Id);
            return dataSet;
        }

        /// <summary>
        /// Returns the office's report list as an unmapped data set.
        /// </summary>
        public DataSet GetAllReports(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_ite_get_all_reports",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        /// <summary>
        /// No ITE_Id is passed; the row is named by ITE_ITS_Id and ITE_IPT_Id. The four optional
        /// ids go through NullIfZeroOrEmpty, while the scheme id, the period type id and
        /// ITE_PrintFreightBills go as given. Returns the bool from ExecuteNonQuery rather than an
        /// id.
        /// </summary>
        public bool Save(int OFF_Id, int ITE_ITS_Id, int ITE_IPT_Id, int ITE_IRT_Id, int ITE_REP_Id, int ITE_REP_Id_Specification, int ITE_IAM_Id, bool ITE_PrintFreightBills)
        {
            return ExecuteNonQuery("k2_ite_save",
                "OFF_Id", OFF_Id,
                "ITE_ITS_Id", ITE_ITS_Id,
                "ITE_IPT_Id", ITE_IPT_Id,
                "ITE_IRT_Id", NullIfZeroOrEmpty(ITE_IRT_Id),
                "ITE_REP_Id", NullIfZeroOrEmpty(ITE_REP_Id),
                "ITE_REP_Id_Specification", NullIfZeroOrEmpty(ITE_REP_Id_Specification),
                "ITE_IAM_Id", NullIfZeroOrEmpty(ITE_IAM_Id),
                "ITE_PrintFreightBills", ITE_PrintFreightBills);
        }
    }
}
