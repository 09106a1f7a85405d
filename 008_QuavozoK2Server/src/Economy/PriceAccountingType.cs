/*
 * Gives editor access to price accounting type records for one OFF_Id, passing each call to a
 * named procedure through the helpers inherited from DatabaseAccess. Search runs the list
 * procedure, and FillModelList turns every row of the first result table into a model through
 * LoadAsSearchResult. GetSingle loads one full record with Load, and ChangeOrder forwards a move
 * of one record in the order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class PriceAccountingType : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// The new model holds only OFF_Id, and its PAE_Id keeps the int default 0.
        /// </summary>
        public Quavozo.K2.Model.PriceAccountingType GetNew(int OFF_Id)
        {
            var mod = new Quavozo.K2.Model.PriceAccountingType { OFF_Id = OFF_Id };
            return mod;
        }

        public List<Quavozo.K2.Model.PriceAccountingType> SetDefault(int OFF_Id, int PAE_Id)
        {
            throw new NotImplementedException();
        }

        public bool SetActive(int OFF_Id, int PAE_Id, bool CCT_Active)
        {
            throw new NotImplementedException();
        }

        public bool CheckDelete(int OFF_Id, int PAE_Id)
        {
            throw new NotImplementedException();
        }

        public bool Delete(int OFF_Id, int PAE_Id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Up is passed through unchanged and selects the direction of the move. The result is
        /// whatever ExecuteNonQuery reports.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PAE_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pae_change_order",
                "OFF_Id", OFF_Id,
                "PAE_Id", PAE_Id,
                "Up", Up
            );
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns search-result models only; GetSingle is the path to a fully loaded record.
        /// </summary>
        public List<Quavozo.K2.Model.PriceAccountingType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pae_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly
            );
            return FillModelList(ds);
        }

        /// <summary>
        /// An empty first table yields an empty list, not null.
        /// </summary>
        private List<Quavozo.K2.Model.PriceAccountingType> FillModelList(DataSet ds)
        {
            var priceAccountingTypes = new List<Quavozo.K2.Model.PriceAccountingType>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Quavozo.K2.Model.PriceAccountingType();
                mod.LoadAsSearchResult(dr);
                priceAccountingTypes.Add(mod);
            }
            return priceAccountingTypes;
        }

        /// <summary>
        /// PAE_Id 0 yields a model with only OFF_Id set. Any other id needs at least one row in the
        /// first result table, or Rows[0] throws.
        /// </summary>
        public Quavozo.K2.Model.PriceAccountingType GetSingle(int OFF_Id, int PAE_Id)
        {
            var ds = ExecuteDataSet("k2_pae_get_single",
                "OFF_Id", OFF_Id,
                "PAE_Id", PAE_Id
            );
            var mod = new Quavozo.K2.Model.PriceAccountingType();
            if (PAE_Id == 0)
                mod.OFF_Id = OFF_Id;
            else mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Quavozo.K2.Model.PriceAccountingType mod)
        {
            throw new NotImplementedException();
        }
    }
}
