/*
 * Holds three integer identifiers, two flags, a decimal unit length in minutes and two prices
 * typed as object.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TimePriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool PTP_Scale { get; set; }
        public bool PTP_StartedUnits { get; set; }
        public decimal PTP_UnitMinutes { get; set; }
        /// <summary>
        /// Typed as object, so a value of any type, or null, can be assigned here and the one
        /// below.
        /// </summary>
        public object PTP_UnitPrice { get; set; }
        public object PTP_UnitPriceResource { get; set; }
    }
}
