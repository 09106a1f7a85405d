/*
 * Mutable holder for OFF_Id and the members of one PEX_ record, with no logic or validation.
 */
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveExpenseParameter
    {
        public int OFF_Id { get; set; }
        public int PEX_Id { get; set; }
        public int PEX_PET_Id { get; set; }
        public int PEX_DEL_Id { get; set; }
        public int PEX_USR_Id { get; set; }
        public int PEX_CUR_Id { get; set; }
        public int PEX_DIS_Id { get; set; }
        public string PEX_Descr { get; set; }
        /// <summary>
        /// Expense and tax are separate non-nullable decimals, each reading 0 when unset.
        /// </summary>
        public decimal PEX_Expense { get; set; }
        public decimal PEX_ExpenseTax { get; set; }
        /// <summary>
        /// Plain bool, so an unset flag reads false and there is no null state.
        /// </summary>
        public bool PEX_ChargeCustomer { get; set; }
        public DateTime PEX_CreateDate { get; set; }
        public DateTime PEX_CurrencyDate { get; set; }
    }
}
