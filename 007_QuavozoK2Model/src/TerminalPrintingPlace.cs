/*
 * Holds a terminal printing place and fills it from a DataRow. It carries printer names for
 * labels, freight bills, sort labels and assignment lists, plus optional report ids. Load runs
 * LoadAsSearchResult for the id, name and active flag, then reads the hub, the printers and the
 * report ids.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TerminalPrintingPlace : ModelBase
    {
        #region Properties

        public Int32 TPP_Id { get; set; }
        public Int32 TPP_HUB_Id { get; set; }
        public String TPP_Name { get; set; }
        public String TPP_LabelPrinter { get; set; }
        public String TPP_FreightBillPrinter { get; set; }
        public String TPP_SortLabelPrinter { get; set; }
        public String TPP_AssignmentListPrinter { get; set; }
        public Int32? TPP_REP_Id_FreightBill { get; set; }
        public Int32? TPP_REP_Id_PackageLabel { get; set; }
        public Int32? TPP_REP_Id_SortLabel { get; set; }
        public Boolean TPP_Active { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Printer names start empty, so an unsaved place has no null strings. The three report ids
        /// are not set and start null.
        /// </summary>
        public TerminalPrintingPlace()
        {
            TPP_Name = string.Empty;
            TPP_LabelPrinter = string.Empty;
            TPP_FreightBillPrinter = string.Empty;
            TPP_SortLabelPrinter = string.Empty;
            TPP_AssignmentListPrinter = string.Empty;
            TPP_Active = true;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TPP_Id = (Int32)dr["TPP_Id"];
            TPP_Name = (String)dr["TPP_Name"];
            TPP_Active = (Boolean)dr["TPP_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TPP_HUB_Id = (Int32)dr["TPP_HUB_Id"];
            // Printer names use direct string casts, so a DBNull printer column throws
            // InvalidCastException instead of becoming empty.
            TPP_LabelPrinter = (String)dr["TPP_LabelPrinter"];
            TPP_FreightBillPrinter = (String)dr["TPP_FreightBillPrinter"];
            TPP_SortLabelPrinter = (String)dr["TPP_SortLabelPrinter"];
            TPP_AssignmentListPrinter = (String)dr["TPP_AssignmentListPrinter"];
            // The report ids are nullable properties read through Util.CheckForNullableInteger.
            // The non-nullable ids above are cast directly.
            TPP_REP_Id_FreightBill = Util.CheckForNullableInteger(dr["TPP_REP_Id_FreightBill"]);
            TPP_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr["TPP_REP_Id_PackageLabel"]);
            TPP_REP_Id_SortLabel = Util.CheckForNullableInteger(dr["TPP_REP_Id_SortLabel"]);
        }

        #endregion
    }
}
