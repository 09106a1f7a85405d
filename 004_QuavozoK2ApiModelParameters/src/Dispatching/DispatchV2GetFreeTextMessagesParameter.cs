/*
 * Holds OFF_Id plus a dateFrom and dateTo pair; unset dates default to DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetFreeTextMessagesParameter
    {
        public int OFF_Id { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
    }
}
