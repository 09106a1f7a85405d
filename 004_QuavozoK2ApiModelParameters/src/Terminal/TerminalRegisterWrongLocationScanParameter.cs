/*
 * Carries an OFF_Id plus WLL_-prefixed ids, a WLL_BarCode string, a WLL_FreightBillScan flag and
 * optional coordinates.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalRegisterWrongLocationScanParameter
    {
        public int OFF_Id { get; set; }
        public int WLL_DEL_Id { get; set; }
        public int WLL_PAC_Id { get; set; }
        public int WLL_HUB_Id { get; set; }
        public int WLL_OFF_Id_Resource { get; set; }
        public int WLL_EMP_Id { get; set; }
        public int WLL_VHC_Id { get; set; }
        public int WLL_SCO_Id { get; set; }
        public string WLL_BarCode { get; set; }
        public bool WLL_FreightBillScan { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable decimals, so leaving them out gives null rather than
        /// 0, unlike the integer ids above.
        /// </summary>
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
