/*
 * Runs the invoicing stored procedures for accounting. One call removes the transactions of an
 * invoice period. Two calls read invoice headers and accounting units, building one model object
 * from each returned row. One call checks that a transaction balances and then posts it. Every
 * call goes through the inherited DatabaseAccess helpers with a flat object array that alternates
 * parameter name and value, so each name string must match the procedure's parameter exactly.
 * SaveTransaction checks both balances in memory before anything reaches the database.
 */
using Quavozo.K2.Model.Accounting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;



namespace Quavozo.K2.Server.Accounting
{
    public class Accounting : DatabaseAccess
    {
        #region Invoicing

        #region Delete
        /// <summary>
        /// Deletes by OFF_Id and INP_Id and returns the helper's bool unchanged; nothing here
        /// checks how many rows were affected.
        /// </summary>
        public bool DeleteInvoicePeriodAccountingData(int OFF_Id, int INP_Id)
        {
            return ExecuteNonQuery("k2_inv_slt_delete_transactions",
                                        new object[] {
                                                            "OFF_Id", OFF_Id,
                                                            "INP_Id", INP_Id
                                                    }
                                    );
        }
        #endregion Delete

        #region Get
        public List<InvoiceHeader> GetInvoices(int OFF_Id, int INP_Id)
        {
            DataSet dat;
            List<InvoiceHeader> lstResult;
            dat = ExecuteDataSet("k2_inv_slt_get_invoice_headers",
                                        new object[] {
                                                            "OFF_Id", OFF_Id,
                                                            "INP_Id", INP_Id
                                                    }
                                    );
            // Only the first result table is read and each of its rows becomes one InvoiceHeader,
            // so an empty table yields an empty list rather than null.
            lstResult = new List<InvoiceHeader>(dat.Tables[0].Rows.Count);
            foreach (DataRow item in dat.Tables[0].Rows)
            {
                lstResult.Add(new InvoiceHeader(item));
            }
            return lstResult;
        }

        public List<AccountingUnit> GetInvoiceAccountingUnits(int OFF_Id, int INH_Id)
        {
            DataSet dat;
            List<AccountingUnit> lstResult;
            dat = ExecuteDataSet("k2_inv_slt_get_accounting_data",
                                        new object[] {
                                                            "OFF_Id", OFF_Id,
                                                            "INH_Id", INH_Id

                                                    }
                                    );
            // The capacity is taken from the first table only and is just an initial size; the
            // loop below flattens rows from every returned table, in table order, into one list,
            // so tables of 3 and 2 rows give 5 units.
            lstResult = new List<AccountingUnit>(dat.Tables[0].Rows.Count);
            foreach (DataTable tab in dat.Tables)
            {
                foreach (DataRow item in tab.Rows)
                {
                    lstResult.Add(new AccountingUnit(item));
                }
            }
            return lstResult;
        }
        #endregion Get

        #region Save
        /// <summary>Saves a transaction-checks balancing of debet and credit.</summary>
        public bool SaveTransaction(int OFF_Id, int SLT_SLB_Id, int? SLT_REG_Id, DateTime SLT_Date, List<TransactionItem> transactionItems)
        {
            // Each item adds Credit minus Debet and the total must be exactly zero: Debet 100 on
            // one item with Credit 60 and Credit 40 on two others sums to -100 + 60 + 40 = 0 and
            // passes, while a single Credit 90 would leave -10 and throw. An empty list sums to
            // zero and passes.
            decimal sumDebCre = transactionItems.Sum(t => {return t.Credit - t.Debet;});
            if (sumDebCre != 0m) { throw new InvalidOperationException(string.Format("Transaction does not balance. Balance is {0}", sumDebCre)); }

            // Because ?? groups right to left and unary minus binds tighter, each item adds its
            // Credit_Customer when that has a value, otherwise minus its Debet_Customer, otherwise
            // zero; Credit_Customer 50 on one item and Debet_Customer 50 on another gives 50 +
            // (-50) = 0.
            sumDebCre = transactionItems.Sum(t => { return t.Credit_Customer ?? -t.Debet_Customer ?? 0m; });
            if (sumDebCre != decimal.Zero) { throw new InvalidOperationException(string.Format("Transaction does not balance in customer currency. Balance is {0}", sumDebCre)); }

            // Reached only when both totals are zero, so an unbalanced transaction throws before
            // this table is built and never reaches the procedure. This table is what the
            // procedure receives under the TransactionItems=tabletype:SLI name, so its columns
            // define the row layout sent.
            DataTable parTable = new DataTable();

            parTable.Columns.Add("OFF_Id", typeof(int));													// int
            parTable.Columns.Add("SIT_Id", typeof(int));													// int
            parTable.Columns.Add("ACC_Id", typeof(int));													// int
            parTable.Columns.Add("TAX_Id", typeof(int));													// int

            parTable.Columns.Add("REG_Id", typeof(int));													// int
            parTable.Columns.Add("EU1_Id", typeof(int));													// int
            parTable.Columns.Add("EU2_Id", typeof(int));													// int
            parTable.Columns.Add("EU3_Id", typeof(int));													// int
            parTable.Columns.Add("EU4_Id", typeof(int));													// int

            parTable.Columns.Add("EU5_Id", typeof(int));													// int
            parTable.Columns.Add("INH_Id", typeof(int));													// int
            parTable.Columns.Add("POC_Id", typeof(int));													// int
            parTable.Columns.Add("SBI_Id", typeof(int));													// int
            parTable.Columns.Add("REC_Id", typeof(int));													// int

            parTable.Columns.Add("OFF_Id_Content", typeof(int));											// int
            parTable.Columns.Add("DEL_Id", typeof(int));													// int
            parTable.Columns.Add("SHI_Id", typeof(int));													// int
            parTable.Columns.Add("PAS_Id", typeof(int));													// int
            parTable.Columns.Add("PEX_Id", typeof(int));													// int

            parTable.Columns.Add("DEX_Id", typeof(int));													// int
            parTable.Columns.Add("PIT_Id", typeof(int));													// int
            parTable.Columns.Add("USR_Id", typeof(int));													// int
            parTable.Columns.Add("CUR_Id_Customer", typeof(int));											// int

            parTable.Columns.Add("Debet", typeof(decimal));													// money
            parTable.Columns.Add("Credit", typeof(decimal));												// money
            parTable.Columns.Add("Debet_Customer", typeof(decimal));										// money
            parTable.Columns.Add("Credit_Customer", typeof(decimal));										// money
            parTable.Columns.Add("Comment", typeof(string));												// string

            // Rows.Add assigns values by position, so the argument order here must follow the
            // column order declared above; adding a column in only one of the two places would
            // shift every later value into the wrong column.
            foreach (var item in transactionItems)
            {
                parTable.Rows.Add(
                    item.OFF_Id,
                    item.SIT_Id,
                    item.ACC_Id,
                    item.TAX_Id,
                    item.REG_Id,
                    item.EU1_Id,
                    item.EU2_Id,
                    item.EU3_Id,
                    item.EU4_Id,
                    item.EU5_Id,
                    item.INH_Id,
                    item.POC_Id,
                    item.SBI_Id,
                    item.REC_Id,
                    item.OFF_Id_Content,
                    item.DEL_Id,
                    item.SHI_Id,
                    item.PAS_Id,
                    item.PEX_Id,
                    item.DEX_Id,
                    item.PIT_Id,
                    item.USR_Id,
                    item.CUR_Id_Customer,
                    item.Debet,
                    item.Credit,
                    item.Debet_Customer,
                    item.Credit_Customer,
                    item.Comment
                                  );
            }

            // The scalar is cast straight to int, so the procedure must return a boxed int; a null
            // or DBNull result makes the cast throw instead of producing false.
            int result = (int)ExecuteScalar("k2_slt_save_transaction", new object[] {
                                                                                      "OFF_Id", OFF_Id,
                                                                                      "SLT_SLB_Id", SLT_SLB_Id,
                                                                                      "SLT_REG_Id", SLT_REG_Id,
                                                                                      "SLT_Date", SLT_Date,
                                                                                      "TransactionItems=tabletype:SLI", parTable
                                                                                   }
                                           );

            // Any positive value counts as success; zero or a negative value returns false.
            return (result > 0);
        }
        #endregion Save
        #endregion Invoicing
    }
}
