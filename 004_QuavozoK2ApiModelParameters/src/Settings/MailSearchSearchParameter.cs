/*
 * Search filter for mail records, holding only auto-properties. Because from and to are
 * non-nullable DateTime, leaving either out yields DateTime.MinValue rather than null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class MailSearchSearchParameter
    {
        public int OFF_Id { get; set; }
        public DateTime from { get; set; }
        public DateTime to { get; set; }
        public string MPL_Sender { get; set; }
        public string MPL_Receiver { get; set; }
        public string contains { get; set; }
        public bool errorsOnly { get; set; }
    }
}
