/*
 * Gives data access for price expense types keyed by OFF_Id, with each call forwarding its
 * arguments to a named procedure through the DatabaseAccess helpers. Search and FillModelList
 * return search-result models, and GetSingle loads one full record. Save writes PET_SEL_Id,
 * PET_TAX_Id, PET_CUR_Id, the name and the description, then keeps the returned id.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class PriceExpenseType : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.PriceExpenseType GetNew(int OFF_Id)
        {
            var mod = new Quavozo.K2.Model.PriceExpenseType {OFF_Id = OFF_Id};
            return mod;
        }

        public List<Quavozo.K2.Model.PriceExpenseType> SetDefault(int OFF_Id, int PET_Id)
        {
            var ds = ExecuteDataSet("k2_pet_set_default",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id
            );
            return new List<Quavozo.K2.Model.PriceExpenseType>();
        }

        public bool SetActive(int OFF_Id, int PET_Id, bool PET_Active)
        {
            return ExecuteNonQuery("k2_pet_set_active",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id,
                "PET_Active", PET_Active
            );
        }

        /// <summary>
        /// Up is forwarded unchanged as the direction for the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PET_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pet_change_order",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id,
                "Up", Up
            );
        }

        /// <summary>
        /// falling goes out as Falling and selects the sort direction of the reorder.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pet_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling
            );
        }

        /// <summary>
        /// A true UseCount output, as read by Util.CheckForNullBool, gives false here and so marks
        /// the type as not deletable. A false UseCount gives true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PET_Id)
        {
            var UseCount = ExecuteNonQueryParameterResult("k2_pet_check_delete", "UseCount",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id
            );
            return !Util.CheckForNullBool(UseCount);
        }

        public bool Delete(int OFF_Id, int PET_Id)
        {
            return ExecuteNonQuery("k2_pet_delete",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id
            );
        }

        /// <summary>
        /// Returns search-result models only; GetSingle is the way to get a full record.
        /// </summary>
        public List<Quavozo.K2.Model.PriceExpenseType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pet_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly
            );
            return FillModelList(ds);
        }

        /// <summary>
        /// An empty first table yields an empty list, not null.
        /// </summary>
        private List<Quavozo.K2.Model.PriceExpenseType> FillModelList(DataSet ds)
        {
            var priceExpenseTypes = new List<Quavozo.K2.Model.PriceExpenseType>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Quavozo.K2.Model.PriceExpenseType();
                mod.LoadAsSearchResult(dr);
                priceExpenseTypes.Add(mod);
            }
            return priceExpenseTypes;
        }

        /// <summary>
        /// PET_Id 0 gives a model holding only OFF_Id. Otherwise the first row of the first table
        /// is loaded and must exist, or Rows[0] throws. Unlike the add-service and collection
        /// variants, no second table is read.
        /// </summary>
        public Quavozo.K2.Model.PriceExpenseType GetSingle(int OFF_Id, int PET_Id)
        {
            var ds = ExecuteDataSet("k2_pet_get_single",
                "OFF_Id", OFF_Id,
                "PET_Id", PET_Id
            );
            var mod = new Quavozo.K2.Model.PriceExpenseType();
            if (PET_Id == 0)
                mod.OFF_Id = OFF_Id;
            else mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Quavozo.K2.Model.PriceExpenseType mod)
        {
             // Unboxing the result to int throws if the procedure returns null or a non-int. The
             // value replaces PET_Id, so a model from GetNew, whose id starts at 0, afterwards
             // holds the returned id.
             mod.PET_Id =(int)  ExecuteScalar("k2_pet_save",
                "OFF_Id",mod.OFF_Id,
                "PET_Id",mod.PET_Id,
                "PET_SEL_Id",mod.PET_SEL_Id,
                "PET_TAX_Id",mod.PET_TAX_Id,
                "PET_CUR_Id",mod.PET_CUR_Id,
                "PET_Name",mod.PET_Name,
                "PET_Descr",mod.PET_Descr
            );
        }
    }
}
