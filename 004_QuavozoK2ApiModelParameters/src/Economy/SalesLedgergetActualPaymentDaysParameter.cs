/*
 * Carries OFF_Id, REG_Id and a DateFrom–DateTo range with no currency flag; unset dates read
 * DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgergetActualPaymentDaysParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
