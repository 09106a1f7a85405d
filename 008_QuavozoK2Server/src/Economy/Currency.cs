/*
 * Reads and writes currencies and their exchange rates for one OFF_Id through named database
 * commands. The methods ending in Old, and the Get methods above the editor region, hand back raw
 * DataSets, ids or flags. The IEditorDataAccess members work with Model.Currency and
 * Model.CurrencyRate objects instead. GetSingle loads a currency together with its rates from two
 * result tables. Save writes the currency first and then applies each rate's SaveAction, so every
 * rate it saves or deletes carries the currency id that was just returned. ApplyExchange converts
 * an amount between two currencies on a given date and returns the first value in the command's
 * result.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
    public class Currency : DatabaseAccess, IEditorDataAccess
    {
        public DataSet GetAllOld(int OFF_Id, bool activeOnly)
        {
            return ExecuteDataSet("k2_cur_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
        }

        public DataSet GetAllSingleOld(int OFF_Id, int CUR_Id)
        {
            return ExecuteDataSet("k2_cur_get_all_single", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        public bool SetDefaultOld(int OFF_Id, int CUR_Id)
        {
            return ExecuteNonQuery("k2_cur_set_default", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        /// <summary>
        /// Takes each field as its own argument instead of a model and returns the scalar through
        /// Util.CheckForNullInteger. Unlike Save, it sends no CUR_Subunit.
        /// </summary>
        public int SaveOld(int OFF_Id, int CUR_Id, string CUR_Name, string CUR_Code, string CUR_ExternalCode, string CUR_Symbol, bool CUR_SymbolBeforeValue, int CUR_NumberOfDecimalsPrice, int CUR_NumberOfDecimalsTax, decimal CUR_LowestUnitPrice, decimal CUR_LowestUnitInvoice, decimal CUR_LowestUnitSupplierBill)
        {
            var obj = ExecuteScalar("k2_cur_save",
                "OFF_Id", OFF_Id,
                "CUR_Id", CUR_Id,
                "CUR_Name", CUR_Name,
                "CUR_Code", CUR_Code,
                "CUR_ExternalCode", CUR_ExternalCode,
                "CUR_Symbol", CUR_Symbol,
                "CUR_SymbolBeforeValue", CUR_SymbolBeforeValue,
                "CUR_NumberOfDecimalsPrice", CUR_NumberOfDecimalsPrice,
                "CUR_NumberOfDecimalsTax", CUR_NumberOfDecimalsTax,
                "CUR_LowestUnitPrice", CUR_LowestUnitPrice,
                "CUR_LowestUnitInvoice", CUR_LowestUnitInvoice,
                "CUR_LowestUnitSupplierBill", CUR_LowestUnitSupplierBill
                );

            return Util.CheckForNullInteger(obj);
        }

        /// <summary>
        /// Sends both CRA_Date and OldDate, the same pair SaveRate reads from a Model.CurrencyRate,
        /// and returns the scalar through Util.CheckForNullInteger.
        /// </summary>
        public int SaveRateOld(int OFF_Id, int CRA_Id, int CRA_CUR_Id_From, int CRA_CUR_Id_To, decimal CRA_Rate, int CRA_Unit, DateTime CRA_Date, DateTime OldDate)
        {
            var obj = ExecuteScalar("k2_cur_rate_save",
                "OFF_Id", OFF_Id,
                "CRA_Id", CRA_Id,
                "CRA_CUR_Id_From", CRA_CUR_Id_From,
                "CRA_CUR_Id_To", CRA_CUR_Id_To,
                "CRA_Rate", CRA_Rate,
                "CRA_Unit", CRA_Unit,
                "CRA_Date", CRA_Date,
                "OldDate", OldDate
                );

            return Util.CheckForNullInteger(obj);
        }

        public bool ChangeOrderAlphaOld(int OFF_Id)
        {
            // Sends only OFF_Id, while ChangeOrderAlpha also passes the Falling flag.
            return ExecuteNonQuery("k2_cur_change_order_alpha", "OFF_Id", OFF_Id);
        }

        public DataSet GetSingleOld(int OFF_Id, int CUR_Id)
        {
            return ExecuteDataSet("k2_cur_get_single", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        public bool DeleteRateOld(int OFF_Id, int CRA_Id)
        {
            return ExecuteNonQuery("k2_cur_delete_rate", "OFF_Id", OFF_Id, "CRA_Id", CRA_Id);
        }

        public DataSet GetCurrencySettings(int OFF_Id, int CUR_Id)
        {
            return ExecuteDataSet("k2_cur_get_currency_settings", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        public DataSet GetCurrencyRates(int OFF_Id, int CUR_Id)
        {
            return ExecuteDataSet("k2_cur_get_currency_rates", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        public DataSet GetAllCurrencies(int OFF_Id)
        {
            return ExecuteDataSet("k2_cur_get_all_currencies", "OFF_Id", OFF_Id);
        }

        #region IEditorDataAccess Members

        public Model.Currency GetNew(int OFF_Id)
        {
            Model.Currency mod = new Model.Currency();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public System.Collections.Generic.List<Model.Currency> SetDefault(int OFF_Id, int CUR_Id)
        {
            // Runs k2_cur_set_default for its effect; the DataSet is not read, and the list
            // returned is new and empty.
            DataSet dsReturn = ExecuteDataSet("k2_cur_set_default", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
            return new System.Collections.Generic.List<Model.Currency>();
        }

        public bool SetActive(int OFF_Id, int CUR_Id, bool CUR_Active)
        {
            return ExecuteNonQuery("k2_cur_set_active", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id, "CUR_Active", CUR_Active);
        }            

        public bool CheckDelete(int OFF_Id, int CUR_Id)
        {
            var obj = this.ExecuteScalar("k2_cur_check_delete",
                "OFF_Id", OFF_Id,
                "CUR_Id", CUR_Id
                );

            // True only when the scalar, after Util.CheckForNullInteger, equals 0; any other
            // count, such as 2, gives false.
            return Util.CheckForNullInteger(obj) == 0;
        }

        public bool Delete(int OFF_Id, int CUR_Id)
        {
            return this.ExecuteNonQuery("k2_cur_delete", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
        }

        public bool ChangeOrder(int OFF_Id, int CUR_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cur_change_order", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling) 
        {
            return this.ExecuteNonQuery("k2_cur_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling); 
        }

        /// <summary>
        /// Converts ValueFrom from CUR_Id_From to CUR_Id_To for CurrencyDate. The conversion itself
        /// happens in the database command; this method only passes the arguments in and reads the
        /// result back.
        /// </summary>
        public decimal ApplyExchange(int OFF_Id, int CUR_Id_From, int CUR_Id_To, DateTime CurrencyDate, decimal ValueFrom)
        {
            DataSet dsReturn = ExecuteDataSet("k2_cur_apply_exchange_result",
                    "OFF_Id", OFF_Id,
                    "CUR_Id_From", CUR_Id_From,
                    "CUR_Id_To", CUR_Id_To,
                    "CurrencyDate", CurrencyDate.ToShortDateString(),
                    "Value_From", ValueFrom
                    );
            // The command must return at least one row. The first column of that row must hold a
            // decimal, because the unboxing cast throws for DBNull or any other type.
            DataRow row = dsReturn.Tables[0].Rows[0];

            decimal retVal = (decimal)row[0];

            return retVal;

        }                

        public System.Collections.Generic.List<Model.Currency> Search(int OFF_Id, bool activeOnly)
        {
            DataSet dsReturn = ExecuteDataSet("k2_cur_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(dsReturn);
        }

        System.Collections.Generic.List<Model.Currency> FillModelList(DataSet ds)
        {
            System.Collections.Generic.List<Model.Currency> l = new System.Collections.Generic.List<Model.Currency>();
            // Only the first result table is read, and each row becomes one model through
            // LoadAsSearchResult, in row order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Currency mod = new Model.Currency();
                mod.LoadAsSearchResult(dr);
                l.Add(mod);
            }

            return l;
        }

        public Model.Currency GetSingle(int OFF_Id, int CUR_Id)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_cur_get_single", "OFF_Id", OFF_Id, "CUR_Id", CUR_Id);
            Model.Currency mod = new Model.Currency();
            // Id 0 means a new currency: the query still runs, but only OFF_Id is set and no rates
            // are loaded. Any other id needs a row in the first table.
            if (CUR_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
            {
                mod.Load(dsReturn.Tables[0].Rows[0]);
                
                // The second result table holds the rates, so this branch needs the command to
                // return two tables. Each row becomes a CurrencyRate appended to mod._rates.
                foreach (DataRow dr in dsReturn.Tables[1].Rows)
                {
                    Model.CurrencyRate modDate = new Model.CurrencyRate();
                    modDate.Load(dr);                            
                    mod._rates.Add(modDate);
                }

            }
            return mod;
        }
        

        public void Save(Model.Currency mod)
        {
            // The scalar is cast straight to int and replaces mod.CUR_Id. The rate loop below
            // depends on that new value.
            mod.CUR_Id = (int)this.ExecuteScalar("k2_cur_save",
                "OFF_Id", mod.OFF_Id,
                "CUR_Id", mod.CUR_Id,
                "CUR_Code", mod.CUR_Code,
                "CUR_Name", mod.CUR_Name,
                "CUR_ExternalCode", mod.CUR_ExternalCode,
                "CUR_NumberOfDecimalsPrice", mod.CUR_NumberOfDecimalsPrice,
                "CUR_NumberOfDecimalsTax", mod.CUR_NumberOfDecimalsTax,
                "CUR_Subunit", mod.CUR_Subunit,
                "CUR_Symbol", mod.CUR_Symbol,
                "CUR_SymbolBeforeValue", mod.CUR_SymbolBeforeValue,
                "CUR_LowestUnitPrice", mod.CUR_LowestUnitPrice,
                "CUR_LowestUnitInvoice", mod.CUR_LowestUnitInvoice,
                "CUR_LowestUnitSupplierBill", mod.CUR_LowestUnitSupplierBill
                );
            // Runs only after the currency save, so CRA_CUR_Id_From takes the id just written. For
            // a new currency with id 0 that comes back as 57, every rate is then saved or deleted
            // against 57.
            foreach (Model.CurrencyRate modDate in mod._rates)
            {
                modDate.CRA_CUR_Id_From = mod.CUR_Id;
                // Only Save and Delete act. Rates with any other SaveAction are left as they are.
                switch (modDate.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        SaveRate(modDate);
                        break;                        
                    case ModelBase.SaveActions.Delete:
                        // Uses the same command as DeleteRateOld. It then sets CRA_Id to 0, so the
                        // model no longer carries the id of the removed rate.
                        ExecuteNonQuery("k2_cur_delete_rate", "OFF_Id", modDate.OFF_Id, "CRA_Id", modDate.CRA_Id);
                        modDate.CRA_Id = 0;
                        break;                    
                }
            }

        }

        public void SaveRate(Model.CurrencyRate mod)
        {
            // Called by Save for each rate marked Save. The returned scalar, cast to int, replaces
            // mod.CRA_Id, so a rate gets its stored id here.
            mod.CRA_Id = (int)this.ExecuteScalar("k2_cur_rate_save",
                "OFF_Id", mod.OFF_Id,
                "CRA_Id", mod.CRA_Id,
                "CRA_CUR_Id_From", mod.CRA_CUR_Id_From,
                "CRA_CUR_Id_To", mod.CRA_CUR_Id_To,
                "CRA_Rate", mod.CRA_Rate,
                "CRA_Unit", mod.CRA_Unit,
                "CRA_Date", mod.CRA_Date,
                "OldDate", mod.OldDate
                );

        }
        #endregion
    }
}
