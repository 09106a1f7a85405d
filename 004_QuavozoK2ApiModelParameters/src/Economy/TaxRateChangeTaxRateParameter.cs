/*
 * Carries OFF_Id, OldTAX_Id, NewTAX_ID and a DateFrom that reads DateTime.MinValue when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeTaxRateParameter
    {
        public int OFF_Id { get; set; }
        public int OldTAX_Id { get; set; }
        public int NewTAX_ID { get; set; }
        public DateTime DateFrom { get; set; }
    }
}
