/*
 * Mutable holder for OFF_Id and the values of one PAS_ record, with no logic or checks. Ids,
 * quantity and factor are non-nullable and read 0 when unset. The two manual prices and three
 * flags are nullable, so null can mean not supplied.
 */
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveAddServiceParameter
    {
        public int OFF_Id { get; set; }
        public int PAS_Id { get; set; }
        public int PAS_PAS_Id_Combination { get; set; }
        public int PAS_DEL_Id { get; set; }
        public int PAS_SHI_Id { get; set; }
        public int PAS_PAT_Id { get; set; }
        public int PAS_USR_Id { get; set; }
        public int PAS_DIS_Id { get; set; }
        public string PAS_Descr { get; set; }
        public decimal PAS_Quantity { get; set; }
        public decimal PAS_PFactorOffTime { get; set; }
        /// <summary>
        /// Null here is distinct from a manual price of 0, and the same holds for the resource
        /// price below.
        /// </summary>
        public decimal? PAS_ManualPrice { get; set; }
        public decimal? PAS_ManualPriceResource { get; set; }
        /// <summary>
        /// Both DateTime members are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime PAS_CreateDate { get; set; }
        public DateTime PAS_CurrencyDate { get; set; }
        public bool? PAS_NoFuelExtra { get; set; }
        public bool? PAS_NoCurrencyExtra { get; set; }
        public bool? PAS_ExemptFromDiscount { get; set; }

    }
}
