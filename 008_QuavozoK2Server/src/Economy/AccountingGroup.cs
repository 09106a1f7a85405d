/*
 * Saves, loads and deletes price accounting groups together with their price accounting accounts,
 * each through its own stored procedure from DatabaseAccess. Every call passes a flat object array
 * that alternates parameter names and values, so five parameters make an array of ten entries.
 * Save(PriceAccountingGroup) ties the other methods together. When the group has a value, it
 * writes the group first, copies the returned group id into each account, and then saves or
 * deletes each account. When it has none, it deletes the group. GetSingleModel reads the group
 * from the first result table and its accounts from the second.
 */
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class AccountingGroup : DatabaseAccess
    {
        #region save data
        /// <summary>
        /// Returns the id from k2_pag_save after passing it through Util.CheckForNullInteger;
        /// Save(PriceAccountingGroup) stores this value back as PAG_Id.
        /// </summary>
        public int Save(int OFF_Id
                            , int PAG_Id
                            , string PAG_Name
                            , string PAG_Descr
                            , bool PAG_Automatic)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_pag_save"
                                                                , new object[10] { 
                                                                   "OFF_Id", OFF_Id
                                                                   , "PAG_Id", PAG_Id
                                                                    , "PAG_Name", PAG_Name
                                                                    , "PAG_Descr", PAG_Descr
                                                                    , "PAG_Automatic", PAG_Automatic}));
        }
        /// <summary>
        /// Private, so a group is deleted only through Save(PriceAccountingGroup) when the group
        /// has no value.
        /// </summary>
        private bool Delete(int OFF_Id, int PAG_Id)
        {
            return this.ExecuteNonQuery("k2_pag_delete", new object[4] { "OFF_Id", OFF_Id, "PAG_Id", PAG_Id });
        }

        public int SavePriceAccountingAccount(int OFF_Id
                    , int PAA_Id
                    , int PAA_PAG_Id
                    , int PAA_TAX_Id
                    , int? PAA_ACC_Id)
        {
            // PAA_Id and the nullable PAA_ACC_Id go through base.NullIfZeroOrEmpty before being
            // sent, while OFF_Id, PAA_PAG_Id and PAA_TAX_Id are sent exactly as given.
            return Util.CheckForNullInteger(this.ExecuteScalar(
                    "k2_pag_save_price_accounting_account"
                    , new object[10] {"OFF_Id", OFF_Id
                                    , "PAA_Id", base.NullIfZeroOrEmpty(PAA_Id)
                                    , "PAA_PAG_Id", PAA_PAG_Id
                                    , "PAA_TAX_Id", PAA_TAX_Id
                                    , "PAA_ACC_Id", base.NullIfZeroOrEmpty(PAA_ACC_Id) }));
        }

        public bool DeletePriceAccountingAccount(int OFF_Id, int PAA_Id)
        {
            return this.ExecuteNonQuery("k2_pag_delete_price_accounting_account"
                    , new object[4]
                    {"OFF_Id", OFF_Id
                    , "PAA_Id", PAA_Id});
        }
        #endregion // save data

        #region get single item
        public PriceAccountingGroup GetSingleModel(int OFF_Id, int PAG_Id)
        {
            // Table 0 holds the group row and table 1 holds its account rows; Rows[0] throws if
            // table 0 comes back empty, so PAG_Id must name an existing group.
            DataSet ds = this.ExecuteDataSet("k2_pag_get_single", new object[4] { "OFF_Id", OFF_Id, "PAG_Id", PAG_Id });
            PriceAccountingGroup item = new PriceAccountingGroup();
            item.Load(ds.Tables[0].Rows[0]); ;
            // Set after Load, so the returned model carries the caller's OFF_Id whatever Load read
            // from the row.
            item.OFF_Id = OFF_Id;

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                PriceAccountingAccount account = new PriceAccountingAccount();
                account.Load(dr);

                item.PriceAccountingAccounts.Add(account);
            }
            return item;
        }
        #endregion // get single item

        public int Save(PriceAccountingGroup pag, bool notNullable = false)
        {
            // notNullable forces the save branch even when HasValue is false.
            if (pag.HasValue || notNullable)
            {
                // This overload always sends PAG_Automatic as true. The group is written before
                // its accounts so that a new group's id is known when the accounts are linked to
                // it.
                pag.PAG_Id = this.Save(pag.OFF_Id
                    , pag.PAG_Id
                    , pag.PAG_Name
                    , pag.PAG_Descr
                    , true);

                foreach(PriceAccountingAccount account in pag.PriceAccountingAccounts)
                {
                    // Each account is given the group's OFF_Id and the id just returned, so
                    // accounts of a new group point to the freshly created row.
                    account.OFF_Id = pag.OFF_Id;
                    account.PAA_PAG_Id = pag.PAG_Id;

                    if (account.HasValue)
                    {
                        account.PAA_Id = this.SavePriceAccountingAccount(account.OFF_Id
                                                                                                ,account.PAA_Id
                                                                                                , account.PAA_PAG_Id
                                                                                                , account.PAA_TAX_Id
                                                                                                , account.PAA_ACC_Id);
                    }
                    else if ((account.PAA_Id != 0) && this.DeletePriceAccountingAccount(account.OFF_Id, account.PAA_Id))
                    {
                        // An account without a value is deleted only if it already has an id.
                        // PAA_Id is cleared only when the delete reports success, so an id of 12
                        // stays 12 if ExecuteNonQuery returns false.
                        account.PAA_Id = 0;
                    }
                }
            }
            else
            {
                // With no value and PAG_Id 0 there is nothing stored to delete, so 0 is returned
                // without any database call.
                if (pag.PAG_Id != 0)
                {
                    if (this.Delete(pag.OFF_Id, pag.PAG_Id))
                    {
                        // Example: PAG_Id 7 and Delete(OFF_Id, 7) returning true give PAG_Id 0,
                        // and the method returns 0.
                        pag.PAG_Id = 0;
                    }
                    // The account ids are reset to 0 whether or not the group delete reported
                    // success.
                    foreach (PriceAccountingAccount account in pag.PriceAccountingAccounts)
                    {
                        account.PAA_Id = 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            // This is the saved group id, or whatever id is left after a delete attempt.
            return pag.PAG_Id;
        }

        }
}
