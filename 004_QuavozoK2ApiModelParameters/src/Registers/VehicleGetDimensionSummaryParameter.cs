/*
 * Carries OFF_Id, VHC_Id and a single date; an unset date arrives as DateTime.MinValue.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    using System;

    public class VehicleGetDimensionSummaryParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public DateTime date { get; set; }
    }
}
