/*
 * Maps one PriceCollectionCalculation row with a code, optional price limits and a long set of
 * boolean switches. LoadAsSearchResult reads the office key, id, name, optional PCC_PLI_Id and
 * active flag. Load runs it first and then reads every remaining column, so a row passed to Load
 * must hold both column sets. Three kinds of reads appear: nullable keys and decimals through Util
 * nullable helpers, plain int keys through CheckForNullInteger, and direct casts that throw
 * InvalidCastException on DBNull. The sub-item list is created empty, and neither load method
 * fills it.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceCollectionCalculation : ModelBase
    {
        public int PCC_Id { get; set; }

        /// <summary>
        /// PCC_PLI_Id, PCC_PCO_Id and PCC_PCC_Id_Override are nullable ints, so each can be absent
        /// on an instance; the other keys are plain ints.
        /// </summary>
        public int? PCC_PLI_Id { get; set; }

        public int? PCC_PCO_Id { get; set; }

        public int PCC_PIY_Id { get; set; }

        public int? PCC_PCC_Id_Override { get; set; }

        public int PCC_PCP_Id { get; set; }

        public int PCC_RPC_Id { get; set; }

        public int PCC_STY_Id { get; set; }

        public int PCC_PWD_Id { get; set; }

        public int PCC_WCA_Id { get; set; }

        public int PCC_PZC_Id { get; set; }

        public int PCC_TAX_Id { get; set; }

        public int PCC_PAE_Id { get; set; }

        public int PCC_RPS_Id { get; set; }

        public int PCC_PRG_Id { get; set; }

        public string PCC_Code { get; set; }

        public string PCC_Name { get; set; }

        public string PCC_Descr { get; set; }

        /// <summary>
        /// The two force-zip strings start empty and Load reads them with direct string casts, so
        /// they hold a non-null string after the constructor and after a Load that does not throw.
        /// </summary>
        public string PCC_ForceZipFrom { get; set; }

        public string PCC_ForceZipTo { get; set; }

        /// <summary>
        /// The minimum, maximum and default quantity are separate nullable decimals. Nothing here
        /// compares them, so values load exactly as stored, for example a minimum of 50 with no
        /// maximum.
        /// </summary>
        public decimal? PCC_MinimumPrice { get; set; }

        public decimal? PCC_MaximumPrice { get; set; }

        public decimal? PCC_DefaultQuantity { get; set; }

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

        public bool PCC_TollFee { get; set; }

        public bool PCC_UsePriceFactor { get; set; }

        public bool PCC_IndividualPresentation { get; set; }

        public bool PCC_IndividualPresentationOnSupplierBill { get; set; }

        public bool PCC_ManualSelection { get; set; }

        public bool PCC_Active { get; set; }

        /// <summary>
        /// SortOrder has no column and is not set by either load method; it keeps whatever the
        /// caller assigns, 0 by default.
        /// </summary>
        public int SortOrder { get; set; }

        public List<PriceCollectionCalculationSubItem> PriceCollectionCalculationSubItems { get; set; }

        /// <summary>
        /// Every string starts empty and the calculation starts active, so an instance built
        /// without a row is active with empty text. Load later replaces all five strings and
        /// PCC_Active from the row.
        /// </summary>
        public PriceCollectionCalculation()
        {
            this.PCC_Code = string.Empty;
            this.PCC_Name = string.Empty;
            this.PCC_Descr = string.Empty;
            this.PCC_ForceZipFrom = string.Empty;
            this.PCC_ForceZipTo = string.Empty;
            this.PCC_Active = true;
            this.PriceCollectionCalculationSubItems = new List<PriceCollectionCalculationSubItem>();
        }

        /// <summary>
        /// Reads only what a listing needs. PCC_Active is a direct cast here, so DBNull in that
        /// column throws InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PCC_Id = (int)dr["PCC_Id"];
            this.PCC_Name = (string)dr["PCC_Name"];
            this.PCC_PLI_Id = Util.CheckForNullableInteger(dr["PCC_PLI_Id"]);
            this.PCC_Active = (bool)dr["PCC_Active"];
        }

        /// <summary>
        /// LoadAsSearchResult must run first because Load does not repeat its columns. None of the
        /// later reads depends on an earlier one. A missing column anywhere makes the DataRow
        /// indexer throw ArgumentException partway through, and the fields already assigned stay in
        /// place.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.PCC_PCO_Id = Util.CheckForNullableInteger(dr["PCC_PCO_Id"]);
            // PCC_PIY_Id, PCC_PCP_Id and PCC_RPC_Id are cast directly to int, so these columns
            // must be non-null and boxed as Int32; a boxed Int64 or Int16 throws
            // InvalidCastException.
            this.PCC_PIY_Id = (int)dr["PCC_PIY_Id"];
            this.PCC_PCC_Id_Override = Util.CheckForNullableInteger(dr["PCC_PCC_Id_Override"]);
            this.PCC_PCP_Id = (int)dr["PCC_PCP_Id"];
            this.PCC_RPC_Id = (int)dr["PCC_RPC_Id"];
            // The next eight keys are plain ints but go through CheckForNullInteger rather than
            // the direct casts used just above.
            this.PCC_STY_Id = Util.CheckForNullInteger(dr["PCC_STY_Id"]);
            this.PCC_PWD_Id = Util.CheckForNullInteger(dr["PCC_PWD_Id"]);
            this.PCC_WCA_Id = Util.CheckForNullInteger(dr["PCC_WCA_Id"]);
            this.PCC_PZC_Id = Util.CheckForNullInteger(dr["PCC_PZC_Id"]);
            this.PCC_TAX_Id = Util.CheckForNullInteger(dr["PCC_TAX_Id"]);
            this.PCC_PAE_Id = Util.CheckForNullInteger(dr["PCC_PAE_Id"]);
            this.PCC_RPS_Id = Util.CheckForNullInteger(dr["PCC_RPS_Id"]);
            this.PCC_PRG_Id = Util.CheckForNullInteger(dr["PCC_PRG_Id"]);
            this.PCC_Code = (string)dr["PCC_Code"];
            this.PCC_Descr = (string)dr["PCC_Descr"];
            this.PCC_ForceZipFrom = (string)dr["PCC_ForceZipFrom"];
            this.PCC_ForceZipTo = (string)dr["PCC_ForceZipTo"];
            this.PCC_MinimumPrice = Util.CheckForNullableDecimal(dr["PCC_MinimumPrice"]);
            this.PCC_MaximumPrice = Util.CheckForNullableDecimal(dr["PCC_MaximumPrice"]);
            this.PCC_DefaultQuantity = Util.CheckForNullableDecimal(dr["PCC_DefaultQuantity"]);
            // Each flag from here on is a direct bool cast, so every one of these columns must be
            // non-null for Load to finish.
            this.PCC_UseTotalDistance = (bool)dr["PCC_UseTotalDistance"];
            this.PCC_UseTotalTime = (bool)dr["PCC_UseTotalTime"];
            this.PCC_AcceptFailure = (bool)dr["PCC_AcceptFailure"];
            this.PCC_NoFuelExtra = (bool)dr["PCC_NoFuelExtra"];
            this.PCC_NoFuelExtraResource = (bool)dr["PCC_NoFuelExtraResource"];
            this.PCC_NoFuelExtraOnResourceCopy = (bool)dr["PCC_NoFuelExtraOnResourceCopy"];
            this.PCC_NoCurrencyExtra = (bool)dr["PCC_NoCurrencyExtra"];
            this.PCC_NoCurrencyExtraOnResourceCopy = (bool)dr["PCC_NoCurrencyExtraOnResourceCopy"];
            this.PCC_ConstructionServiceItem = (bool)dr["PCC_ConstructionServiceItem"];
            this.PCC_NotResourceConstructionService = (bool)dr["PCC_NotResourceConstructionService"];
            this.PCC_ExemptFromDiscount = (bool)dr["PCC_ExemptFromDiscount"];
            this.PCC_ResourceMandatory = (bool)dr["PCC_ResourceMandatory"];
            this.PCC_UseBestPrice = (bool)dr["PCC_UseBestPrice"];
            this.PCC_UseWorstPrice = (bool)dr["PCC_UseWorstPrice"];
            this.PCC_UseStepPrice = (bool)dr["PCC_UseStepPrice"];
            this.PCC_UseScalePrice = (bool)dr["PCC_UseScalePrice"];
            this.PCC_StepBestScaleUnit2 = (bool)dr["PCC_StepBestScaleUnit2"];
            this.PCC_AllowAny = (bool)dr["PCC_AllowAny"];
            this.PCC_UseMainPrice = (bool)dr["PCC_UseMainPrice"];
            this.PCC_UseMainPriceQuantity = (bool)dr["PCC_UseMainPriceQuantity"];
            this.PCC_ForceMaterialSite = (bool)dr["PCC_ForceMaterialSite"];
            this.PCC_Credit = (bool)dr["PCC_Credit"];
            this.PCC_Invoice = (bool)dr["PCC_Invoice"];
            this.PCC_AvailInternet = (bool)dr["PCC_AvailInternet"];
            this.PCC_AvailableInMobileDevice = (bool)dr["PCC_AvailableInMobileDevice"];
            this.PCC_TollFee = (bool)dr["PCC_TollFee"];
            this.PCC_UsePriceFactor = (bool)dr["PCC_UsePriceFactor"];
            this.PCC_IndividualPresentation = (bool)dr["PCC_IndividualPresentation"];
            this.PCC_IndividualPresentationOnSupplierBill = (bool)dr["PCC_IndividualPresentationOnSupplierBill"];
            this.PCC_ManualSelection = (bool)dr["PCC_ManualSelection"];
        }
    }
}
