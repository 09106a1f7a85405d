/*
 * Carries an OFF_Id and an INH_CreateDate, which holds DateTime.MinValue if left unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceSaveLastInvoiceLogSentParameter
    {
        public int OFF_Id { get; set; }
        public DateTime INH_CreateDate { get; set; }
    }
}
