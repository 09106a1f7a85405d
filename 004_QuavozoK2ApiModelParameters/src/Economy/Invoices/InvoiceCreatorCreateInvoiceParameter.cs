/*
 * Bundles many inputs in one object: scalar ids, three DateTime values, INH_Text, several flags
 * and three id lists. Every member is an independent auto-property, so the type enforces no
 * combination of them; an unset String or List is null and an unset DateTime is DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorCreateInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public Int32 INP_Id { get; set; }
        public Int32 USR_Id { get; set; }
        public Int32 INH_Id_Referer { get; set; }
        public Int32 RPT_Id { get; set; }

        public DateTime INH_InvoiceDate { get; set; }
        public DateTime INH_ValueDate { get; set; }
        public DateTime INH_AccountingDate { get; set; }
        public String INH_Text { get; set; }
        /// <summary>
        /// ApplyFee is an Int32, not a Boolean, so it can hold more than two values.
        /// </summary>
        public Int32 ApplyFee { get; set; }
        public Boolean DirectInvoiceOnly { get; set; }
        public Boolean ConstructionOnly { get; set; }
        public Boolean InvoiceCorrection { get; set; }
        public Int32 INH_Id { get; set; }
        public Int32 INT_Id { get; set; }
        public Int32 CPR_Id { get; set; }
        public Int32 DEL_Id { get; set; }
        public Int32 REG_Id { get; set; }

        public List<Int32> CPR_Ids { get; set; }
        public List<Int32> PST_Ids { get; set; }
        public List<Int32> DEL_Ids { get; set; }
    }
}
