/*
 * Has the same four members as TaxRateChangeTaxRateParameter: OFF_Id, OldTAX_Id, NewTAX_ID and
 * DateFrom.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeTaxRatePricesOldParameter
    {
        public int OFF_Id { get; set; }
        public int OldTAX_Id { get; set; }
        public int NewTAX_ID { get; set; }
        public DateTime DateFrom { get; set; }
    }
}
