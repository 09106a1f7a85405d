/*
 * Collects every PCC_ setting in one flat object: twelve int ids, three strings, two nullable
 * decimals and fifteen boolean flags. Ints read zero and flags read false when unset, so an
 * omitted value cannot be told apart from an explicit zero or false. Only the two decimals can
 * carry a real "not given" state, as null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSaveCollectionCalculationParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PCC_PCO_Id { get; set; }
        public int PCC_PCC_Id_Override { get; set; }
        public int PCC_PCP_Id { get; set; }
        public int PCC_RPC_Id { get; set; }
        public int PCC_PWD_Id { get; set; }
        public int PCC_WCA_Id { get; set; }
        public int PCC_PZC_Id { get; set; }
        public int PCC_STY_Id { get; set; }
        public int PCC_TAX_Id { get; set; }
        public int PAG_Id { get; set; }
        public string PCC_Name { get; set; }
        /// <summary>
        /// ForceZipFrom and ForceZipTo are free strings, and this type enforces no format or
        /// ordering between them.
        /// </summary>
        public string PCC_ForceZipFrom { get; set; }
        public string PCC_ForceZipTo { get; set; }
        /// <summary>
        /// These are nullable, so an unset minimum or maximum stays null rather than 0, unlike the
        /// int ids above.
        /// </summary>
        public decimal? PCC_MinimumPrice { get; set; }
        public decimal? PCC_MaximumPrice { get; set; }
        public bool PCC_UseTotalDistance { get; set; }
        public bool PCC_UseTotalTime { get; set; }
        public bool PCC_AcceptFailure { get; set; }
        public bool PCC_NoFuelExtra { get; set; }
        public bool PCC_NoFuelExtraResource { get; set; }
        public bool PCC_NoFuelExtraOnResourceCopy { get; set; }
        public bool PCC_NoCurrencyExtra { get; set; }
        public bool PCC_NoCurrencyExtraOnResourceCopy { get; set; }
        public bool PCC_IndividualPresentation { get; set; }
        public bool PCC_IndividualPresentationOnSupplierBill { get; set; }
        public bool PCC_ExemptFromDiscount { get; set; }
        public bool PCC_ResourceMandatory { get; set; }
        public bool PCC_UseBestPrice { get; set; }
        public bool PCC_UseWorstPrice { get; set; }
        public bool PCC_UseStepPrice { get; set; }
    }
}
