/*
 * Describes one price calculation rule. ParentId links it to a price list, and it also carries a
 * collection id, an override calculation id and many lookup ids. Text fields hold the code, name,
 * description and forced zip values, optional fields hold the minimum, maximum and default
 * quantity amounts, and a long run of flags follows. LoadAsSearchResult reads all of it in one
 * pass and is called by both Load and the DataRow constructor. The class only stores these values
 * and applies none of the rules the flags name.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceCollectionCalculation : CacheItemModelBase
    {
        /// <summary>
        /// These ids are all non-null ints. PCC_PIY_Id, PCC_PCP_Id and PCC_RPC_Id are cast directly
        /// and so must be present in the row, while the rest pass through Util.CheckForNullInteger.
        /// </summary>
        public int PCC_PCO_Id { get; set; }
        public int PCC_PIY_Id { get; set; }
        public int PCC_PCC_Id_Override { get; set; }
        public int PCC_PCP_Id { get; set; }
        public int PCC_RPC_Id { get; set; }
        public int PCC_STY_Id { get; set; }
        public int PCC_PWD_Id { get; set; }
        public int PCC_WCA_Id { get; set; }
        public int PCC_PZC_Id { get; set; }
        public int PCC_TAX_Id { get; set; }
        /// <summary>
        /// PCC_PAE_Id is the only id kept as int?, filled by CheckForNullableInteger, so it alone
        /// can hold null.
        /// </summary>
        public int? PCC_PAE_Id { get; set; }
        public int PCC_RPS_Id { get; set; }
        public int PCC_PRG_Id { get; set; }
        public string PCC_Descr { get; set; }
        public string PCC_ForceZipFrom { get; set; }
        public string PCC_ForceZipTo { get; set; }
        /// <summary>
        /// These three go through CheckForNullableDecimal into decimal? members, so a caller must
        /// check HasValue before using one as a bound.
        /// </summary>
        public decimal? PCC_MinimumPrice { get; set; }
        public decimal? PCC_MaximumPrice { get; set; }
        public decimal? PCC_DefaultQuantity { get; set; }
        /// <summary>
        /// Each flag is a separate bool and nothing here checks them against each other, so
        /// PCC_UseBestPrice and PCC_UseWorstPrice can both be true as far as this class is
        /// concerned.
        /// </summary>
        public bool PCC_UseTotalDistance { get; set; }
        public bool PCC_UseTotalTime { get; set; }
        public bool PCC_AcceptFailure { get; set; }
        public bool PCC_NoFuelExtra { get; set; }
        public bool PCC_NoFuelExtraResource { get; set; }
        public bool PCC_NoFuelExtraOnResourceCopy { get; set; }
        public bool PCC_NoCurrencyExtra { get; set; }
        public bool PCC_NoCurrencyExtraOnResourceCopy { get; set; }
        public bool PCC_ConstructionServiceItem { get; set; }
        public bool PCC_NotResourceConstructionService { get; set; }
        public bool PCC_ExemptFromDiscount { get; set; }
        public bool PCC_ResourceMandatory { get; set; }
        public bool PCC_UseBestPrice { get; set; }
        public bool PCC_UseWorstPrice { get; set; }
        public bool PCC_UseStepPrice { get; set; }
        public bool PCC_UseScalePrice { get; set; }
        public bool PCC_StepBestScaleUnit2 { get; set; }
        public bool PCC_AllowAny { get; set; }
        public bool PCC_UseMainPrice { get; set; }
        public bool PCC_UseMainPriceQuantity { get; set; }
        public bool PCC_ForceMaterialSite { get; set; }
        public bool PCC_Credit { get; set; }
        public bool PCC_Invoice { get; set; }
        public bool PCC_AvailInternet { get; set; }
        public bool PCC_AvailableInMobileDevice { get; set; }
        public bool PCC_UsePriceFactor { get; set; }
        public bool PCC_IndividualPresentation { get; set; }
        public bool PCC_IndividualPresentationOnSupplierBill { get; set; }
        public bool PCC_ManualSelection { get; set; }
        public bool PCC_TollFee { get; set; }
        public DateTime PCC_Changed { get; set; }

        public PriceCollectionCalculation()
        {
        }
        public PriceCollectionCalculation(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            // ParentId takes PCC_PLI_Id, the key PriceList reads as its Id, while PCC_PCO_Id
            // separately matches a PriceCollection Id.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PCC_Id"];
            ParentId = Util.CheckForNullInteger(dr["PCC_PLI_Id"]);
            PCC_PCO_Id = Util.CheckForNullInteger(dr["PCC_PCO_Id"]);
            PCC_PIY_Id = (int)dr["PCC_PIY_Id"];
            PCC_PCC_Id_Override = Util.CheckForNullInteger(dr["PCC_PCC_Id_Override"]);
            PCC_PCP_Id = (int)dr["PCC_PCP_Id"];
            PCC_RPC_Id = (int)dr["PCC_RPC_Id"];
            PCC_STY_Id = Util.CheckForNullInteger(dr["PCC_STY_Id"]);
            PCC_PWD_Id = Util.CheckForNullInteger(dr["PCC_PWD_Id"]);
            PCC_WCA_Id = Util.CheckForNullInteger(dr["PCC_WCA_Id"]);
            PCC_PZC_Id = Util.CheckForNullInteger(dr["PCC_PZC_Id"]);
            PCC_TAX_Id = Util.CheckForNullInteger(dr["PCC_TAX_Id"]);
            PCC_PAE_Id = Util.CheckForNullableInteger(dr["PCC_PAE_Id"]);
            PCC_RPS_Id = Util.CheckForNullInteger(dr["PCC_RPS_Id"]);
            PCC_PRG_Id = Util.CheckForNullInteger(dr["PCC_PRG_Id"]);
            // Code and Name are cast directly, so a null code or name stops the load with
            // InvalidCastException.
            Code = (string)dr["PCC_Code"];
            Name = (string)dr["PCC_Name"];
            PCC_Descr = (string)dr["PCC_Descr"];
            // The forced zip texts are cast directly rather than passed through
            // CheckForNullString, so these columns must hold a string, possibly empty, for the row
            // to load.
            PCC_ForceZipFrom = (string)dr["PCC_ForceZipFrom"];
            PCC_ForceZipTo = (string)dr["PCC_ForceZipTo"];
            PCC_MinimumPrice = Util.CheckForNullableDecimal(dr["PCC_MinimumPrice"]);
            PCC_MaximumPrice = Util.CheckForNullableDecimal(dr["PCC_MaximumPrice"]);
            PCC_DefaultQuantity = Util.CheckForNullableDecimal(dr["PCC_DefaultQuantity"]);
            // From here to PCC_TollFee every flag is an unboxing cast, so a DBNull or non-bit
            // column throws and no later field is assigned. Fields set before the failure keep
            // their new values.
            PCC_UseTotalDistance = (bool)dr["PCC_UseTotalDistance"];
            PCC_UseTotalTime = (bool)dr["PCC_UseTotalTime"];
            PCC_AcceptFailure = (bool)dr["PCC_AcceptFailure"];
            PCC_NoFuelExtra = (bool)dr["PCC_NoFuelExtra"];
            PCC_NoFuelExtraResource = (bool)dr["PCC_NoFuelExtraResource"];
            PCC_NoFuelExtraOnResourceCopy = (bool)dr["PCC_NoFuelExtraOnResourceCopy"];
            PCC_NoCurrencyExtra = (bool)dr["PCC_NoCurrencyExtra"];
            PCC_NoCurrencyExtraOnResourceCopy = (bool)dr["PCC_NoCurrencyExtraOnResourceCopy"];
            PCC_ConstructionServiceItem = (bool)dr["PCC_ConstructionServiceItem"];
            PCC_NotResourceConstructionService = (bool)dr["PCC_NotResourceConstructionService"];
            PCC_ExemptFromDiscount = (bool)dr["PCC_ExemptFromDiscount"];
            PCC_ResourceMandatory = (bool)dr["PCC_ResourceMandatory"];
            PCC_UseBestPrice = (bool)dr["PCC_UseBestPrice"];
            PCC_UseWorstPrice = (bool)dr["PCC_UseWorstPrice"];
            PCC_UseStepPrice = (bool)dr["PCC_UseStepPrice"];
            PCC_UseScalePrice = (bool)dr["PCC_UseScalePrice"];
            PCC_StepBestScaleUnit2 = (bool)dr["PCC_StepBestScaleUnit2"];
            PCC_AllowAny = (bool)dr["PCC_AllowAny"];
            PCC_UseMainPrice = (bool)dr["PCC_UseMainPrice"];
            PCC_UseMainPriceQuantity = (bool)dr["PCC_UseMainPriceQuantity"];
            PCC_ForceMaterialSite = (bool)dr["PCC_ForceMaterialSite"];
            PCC_Credit = (bool)dr["PCC_Credit"];
            PCC_Invoice = (bool)dr["PCC_Invoice"];
            PCC_AvailInternet = (bool)dr["PCC_AvailInternet"];
            PCC_AvailableInMobileDevice = (bool)dr["PCC_AvailableInMobileDevice"];
            PCC_UsePriceFactor = (bool)dr["PCC_UsePriceFactor"];
            PCC_IndividualPresentation = (bool)dr["PCC_IndividualPresentation"];
            PCC_IndividualPresentationOnSupplierBill = (bool)dr["PCC_IndividualPresentationOnSupplierBill"];
            PCC_ManualSelection = (bool)dr["PCC_ManualSelection"];
            PCC_TollFee = (bool)dr["PCC_TollFee"];
            // IsActive and the change timestamp close the load, and PCC_Changed must be a non-null
            // DateTime.
            IsActive = (bool)dr["PCC_Active"];
            PCC_Changed = (DateTime)dr["PCC_Changed"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
