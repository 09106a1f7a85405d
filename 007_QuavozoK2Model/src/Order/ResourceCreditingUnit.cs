/*
 * Holds one RCU_ record and fills it from a DataRow. The constructor sets RCU_Active to true, so
 * an instance built in code starts active. Load overwrites every property, RCU_Active included,
 * from the row and then calls the inherited SetOriginalValues<ResourceCreditingUnit>(). Required
 * columns are unboxed directly; optional ones pass through Util helpers.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class ResourceCreditingUnit : ModelBase
    {



        public int RCU_Id { get; set; }
        public int RCU_RCT_Id { get; set; }

        public int RCU_RCS_Id { get; set; }
        /// <summary>
        /// Plain int, not int?, yet Load reads it through Util.CheckForNullInteger rather than a
        /// direct cast, so this column goes through a helper even though the property cannot hold
        /// null.
        /// </summary>
        public int RCU_RCU_Id_MainShipmentDeductionOriginal { get; set; }
        public int? RCU_STS_Id { get; set; }
        public int RCU_DEL_Id { get; set; }
        public int? RCU_SHI_Id { get; set; }
        public int? RCU_PAS_Id { get; set; }
        public int? RCU_PIT_Id { get; set; }
        public int? RCU_ADR_Id { get; set; }
        public int? RCU_OFF_Id_Resource { get; set; }
        public int? RCU_EMP_Id { get; set; }
        public int? RCU_SCO_Id { get; set; }
        public int? RCU_WSE_Id { get; set; }
        public int? RCU_VHC_Id { get; set; }
        /// <summary>
        /// Set by Load through Util.CheckForNullString; it has no initializer, so it is null until
        /// then.
        /// </summary>
        public string RCU_ExportId { get; set; }
        /// <summary>
        /// RCU_CreditPart and the three bool flags after it are unboxed directly, so their columns
        /// must be non-null and of the exact boxed type.
        /// </summary>
        public decimal RCU_CreditPart { get; set; }
        public bool RCU_ManualEditResource { get; set; }
        public bool RCU_ManualEditCreditPart { get; set; }
        public bool RCU_HasValidPrice { get; set; }
        /// <summary>
        /// Non-nullable, but Load fills it through Util.CheckForNullDate instead of a cast.
        /// </summary>
        public DateTime RCU_Date { get; set; }
        /// <summary>
        /// Nine decimal amounts, each unboxed directly in Load, so a DBNull in any of them throws
        /// InvalidCastException.
        /// </summary>
        public decimal RCU_Income { get; set; }
        public decimal RCU_IndirectIncome { get; set; }
        public decimal RCU_Cost { get; set; }
        public decimal RCU_IndirectCost { get; set; }
        public decimal RCU_CostFuelExtra { get; set; }
        public decimal RCU_CostCurrencyExtra { get; set; }
        public decimal RCU_ResourceValue { get; set; }
        public decimal RCU_ResourceValueFuelExtra { get; set; }
        public decimal RCU_ResourceValueCurrencyExtra { get; set; }
        public bool RCU_Active { get; set; }



        /// <summary>
        /// This is the only default set here; every other property keeps its type default until
        /// Load runs.
        /// </summary>
        public ResourceCreditingUnit() : base()
        {
            this.RCU_Active = true;
        }


        /// <summary>
        /// Assignments run in order, so an exception from a cast or a missing column leaves the
        /// earlier properties already overwritten and SetOriginalValues not yet called.
        /// </summary>
        public void Load(System.Data.DataRow dr)
        {

            this.OFF_Id = (int)dr["OFF_Id"];
            this.RCU_Id = (int)dr["RCU_Id"];
            this.RCU_RCT_Id = (int)dr["RCU_RCT_Id"];
            this.RCU_RCS_Id = (int)dr["RCU_RCS_Id"];
            this.RCU_RCU_Id_MainShipmentDeductionOriginal = Util.CheckForNullInteger(dr["RCU_RCU_Id_MainShipmentDeductionOriginal"]);
            this.RCU_STS_Id = Util.CheckForNullableInteger(dr["RCU_STS_Id"]);
            this.RCU_DEL_Id = (int)dr["RCU_DEL_Id"];
            this.RCU_SHI_Id = Util.CheckForNullableInteger(dr["RCU_SHI_Id"]);
            this.RCU_PAS_Id = Util.CheckForNullableInteger(dr["RCU_PAS_Id"]);
            this.RCU_PIT_Id = Util.CheckForNullableInteger(dr["RCU_PIT_Id"]);
            this.RCU_ADR_Id = Util.CheckForNullableInteger(dr["RCU_ADR_Id"]);
            this.RCU_OFF_Id_Resource = Util.CheckForNullableInteger(dr["RCU_OFF_Id_Resource"]);
            this.RCU_EMP_Id = Util.CheckForNullableInteger(dr["RCU_EMP_Id"]);
            this.RCU_SCO_Id = Util.CheckForNullableInteger(dr["RCU_SCO_Id"]);
            this.RCU_WSE_Id = Util.CheckForNullableInteger(dr["RCU_WSE_Id"]);
            this.RCU_VHC_Id = Util.CheckForNullableInteger(dr["RCU_VHC_Id"]);
            this.RCU_ExportId = Util.CheckForNullString(dr["RCU_ExportId"]);
            this.RCU_CreditPart = (decimal)dr["RCU_CreditPart"];
            this.RCU_ManualEditResource = (bool)dr["RCU_ManualEditResource"];
            this.RCU_ManualEditCreditPart = (bool)dr["RCU_ManualEditCreditPart"];
            this.RCU_HasValidPrice = (bool)dr["RCU_HasValidPrice"];
            this.RCU_Date = Util.CheckForNullDate(dr["RCU_Date"]);
            this.RCU_Income = (decimal)dr["RCU_Income"];
            this.RCU_IndirectIncome = (decimal)dr["RCU_IndirectIncome"];
            this.RCU_Cost = (decimal)dr["RCU_Cost"];
            this.RCU_IndirectCost = (decimal)dr["RCU_IndirectCost"];
            this.RCU_CostFuelExtra = (decimal)dr["RCU_CostFuelExtra"];
            this.RCU_CostCurrencyExtra = (decimal)dr["RCU_CostCurrencyExtra"];
            this.RCU_ResourceValue = (decimal)dr["RCU_ResourceValue"];
            this.RCU_ResourceValueFuelExtra = (decimal)dr["RCU_ResourceValueFuelExtra"];
            this.RCU_ResourceValueCurrencyExtra = (decimal)dr["RCU_ResourceValueCurrencyExtra"];
            // Replaces the constructor's true with the stored value.
            this.RCU_Active = (bool)dr["RCU_Active"];


            // Runs after every assignment, including RCU_Active.
            this.SetOriginalValues<ResourceCreditingUnit>();

        }



    }

}
