namespace Quavozo.K2.Model.Accounting
{
    /// <summary>
    /// One line of a sales-ledger transaction, in the column order of the SLI table type. Amounts
    /// are in the standard currency, the _Customer ones in the customer's currency; ids that do
    /// not apply are null.
    /// </summary>
    public class TransactionItem
    {
        public int OFF_Id { get; set; }
        public int SIT_Id { get; set; }
        public int? ACC_Id { get; set; }
        public int? TAX_Id { get; set; }
        public int? REG_Id { get; set; }
        public int? EU1_Id { get; set; }
        public int? EU2_Id { get; set; }
        public int? EU3_Id { get; set; }
        public int? EU4_Id { get; set; }
        public int? EU5_Id { get; set; }
        public int? INH_Id { get; set; }
        public int? POC_Id { get; set; }
        public int? SBI_Id { get; set; }
        public int? REC_Id { get; set; }
        public int? OFF_Id_Content { get; set; }
        public int? DEL_Id { get; set; }
        public int? SHI_Id { get; set; }
        public int? PAS_Id { get; set; }
        public int? PEX_Id { get; set; }
        public int? DEX_Id { get; set; }
        public int? PIT_Id { get; set; }
        public int? USR_Id { get; set; }
        public int? CUR_Id_Customer { get; set; }
        public decimal Debet { get; set; }
        public decimal Credit { get; set; }
        public decimal? Debet_Customer { get; set; }
        public decimal? Credit_Customer { get; set; }
        public string Comment { get; set; }
    }
}
