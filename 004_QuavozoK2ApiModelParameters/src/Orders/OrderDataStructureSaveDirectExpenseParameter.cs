/*
 * Mutable holder for OFF_Id and one DEX_ record's ids, text, amount and two dates, without logic.
 */
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveDirectExpenseParameter
    {
        public int OFF_Id { get; set; }
        public int DEX_Id { get; set; }
        public int DEX_DEL_Id { get; set; }
        public int DEX_USR_Id { get; set; }
        public int DEX_CUR_Id { get; set; }
        public int DEX_DIS_Id { get; set; }
        public string DEX_Descr { get; set; }
        /// <summary>
        /// Non-nullable, so an unset amount reads 0 and the unset dates below read
        /// DateTime.MinValue.
        /// </summary>
        public decimal DEX_Amount { get; set; }
        public DateTime DEX_CreateDate { get; set; }
        public DateTime DEX_CurrencyDate { get; set; }
    }
}
