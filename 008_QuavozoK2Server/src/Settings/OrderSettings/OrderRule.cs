/*
 * Wraps the k2_oru_* stored procedures for order reception rules, each call scoped by OFF_Id. It
 * has two sets of methods: an older set that returns raw DataSets, ints and bools, and a set that
 * fills and saves Model.OrderReceptionRule objects. Database calls go through the inherited
 * ExecuteDataSet, ExecuteNonQuery and ExecuteScalar helpers, which take a procedure name followed
 * by alternating parameter names and values. Optional foreign-key ids pass through
 * NullIfZeroOrEmpty before saving. GetNew or GetSingleNew, followed by SaveNew, form a load, edit
 * and save cycle, and SaveNew writes the id the procedure returns back into the model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.OrderSettings
{
    public class OrderRule : DatabaseAccess, IEditorDataAccess
    {
        #region OLD
        public DataSet GetAll(int OFF_Id)
        {
            return ExecuteDataSet("k2_oru_get_all",
                    "OFF_Id", OFF_Id);
        }

        public DataSet GetAllSingle(int OFF_Id, int ORU_Id)
        {
            return ExecuteDataSet("k2_oru_get_all_single",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id);
        }

        public DataSet GetAllPriceLists(int OFF_Id)
        {
            return ExecuteDataSet("k2_oru_get_all_price_lists",
                    "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceServiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_oru_get_all_price_service_types",
                    "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceVehicleTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_oru_get_all_price_vehicle_types",
                    "OFF_Id", OFF_Id);
        }

        public DataSet GetSingle(int OFF_Id, int ORU_Id)
        {
            return ExecuteDataSet("k2_oru_get_single",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id);
        }

        public bool Delete(int OFF_Id, int ORU_Id)
        {
            return ExecuteNonQuery("k2_oru_delete",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id);
        }

        /// <summary>
        /// OFF_Id and ORU_Id are sent as given, and every other id goes through NullIfZeroOrEmpty.
        /// The scalar that k2_oru_save selects is converted by Util.CheckForNullInteger, so the
        /// return value is that converted scalar and not a row count.
        /// </summary>
        public int Save(int OFF_Id, int ORU_Id, int ORU_OSE_Id, int ORU_CUS_Id_Reference_Trigger, int ORU_CUS_Id_From_Trigger, int ORU_CUS_Id_To_Trigger, int ORU_CUS_Id_From, int ORU_CUS_Id_To, int ORU_CUS_Id_Payer, int ORU_PLI_Id, int ORU_PST_Id, int ORU_PVT_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_oru_save",
                "OFF_Id", OFF_Id,
                "ORU_Id", ORU_Id,
                    "ORU_OSE_Id", NullIfZeroOrEmpty(ORU_OSE_Id),
                    "ORU_CUS_Id_Reference_Trigger", NullIfZeroOrEmpty(ORU_CUS_Id_Reference_Trigger),
                    "ORU_CUS_Id_From_Trigger", NullIfZeroOrEmpty(ORU_CUS_Id_From_Trigger),
                    "ORU_CUS_Id_To_Trigger", NullIfZeroOrEmpty(ORU_CUS_Id_To_Trigger),
                    "ORU_CUS_Id_From", NullIfZeroOrEmpty(ORU_CUS_Id_From),
                    "ORU_CUS_Id_To", NullIfZeroOrEmpty(ORU_CUS_Id_To),
                    "ORU_CUS_Id_Payer", NullIfZeroOrEmpty(ORU_CUS_Id_Payer),
                    "ORU_PLI_Id", NullIfZeroOrEmpty(ORU_PLI_Id),
                    "ORU_PST_Id", NullIfZeroOrEmpty(ORU_PST_Id),
                    "ORU_PVT_Id", NullIfZeroOrEmpty(ORU_PVT_Id)));
        }

        public bool CheckDeleteOld(int OFF_Id, int ORU_Id)
        {
            return true;
        }

        /// <summary>
        /// Returns true only when the scalar from k2_oru_check_delete equals 0 after
        /// Util.CheckForNullInteger. Any other value returns false. Delete and DeleteNew do not
        /// call this themselves, so callers must run it first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ORU_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_oru_check_delete",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id)) == 0;
        }

        public DataSet GetAllOrderSettings(int OFF_Id)
        {
            return ExecuteDataSet("k2_oru_get_all_order_settings", 
                "OFF_Id", OFF_Id
                );
        }
        #endregion OLD

        #region Interface

        /// <summary>
        /// Builds an unsaved rule in memory without touching the database. Only OFF_Id is set, and
        /// every other property keeps whatever the model's constructor gives it.
        /// </summary>
        public Model.OrderReceptionRule GetNew(int OFF_Id)
        {
            Model.OrderReceptionRule mod = new Model.OrderReceptionRule()
            {
                OFF_Id = OFF_Id
            };
            return mod;
        }
        #endregion Interface

        #region search
        /// <summary>
        /// Reads the k2_oru_get_all rows for OFF_Id and turns them into models through
        /// FillModelList.
        /// </summary>
        public List<Model.OrderReceptionRule> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_oru_get_all",
                    "OFF_Id", OFF_Id);
            return FillModelList(ds);
        }

        /// <summary>
        /// Maps each row of the first result table to a new model through LoadAsSearchResult, in
        /// row order. An empty table yields an empty list. A DataSet with no tables throws on
        /// Tables[0].
        /// </summary>
        private List<Model.OrderReceptionRule> FillModelList(DataSet ds)
        {
            List<Model.OrderReceptionRule> list = new List<Model.OrderReceptionRule>();
            foreach (DataRow Row in ds.Tables[0].Rows)
            {
                Model.OrderReceptionRule mod = new Model.OrderReceptionRule();
                mod.LoadAsSearchResult(Row);
                list.Add(mod);
            }
            return list;
        }
        #endregion search

        #region SQL

        public bool DeleteNew(int OFF_Id, int ORU_Id)
        {
            return ExecuteNonQuery("k2_oru_delete",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id);
        }

        public Model.OrderReceptionRule GetSingleNew(int OFF_Id, int ORU_Id)
        {
            DataSet ds = ExecuteDataSet("k2_oru_get_single",
                    "OFF_Id", OFF_Id,
                    "ORU_Id", ORU_Id);
            Model.OrderReceptionRule mod = new Model.OrderReceptionRule();
            // An ORU_Id of 0 means a new rule: the query result is ignored and only OFF_Id is set,
            // which matches GetNew. Any other id loads the first row. If no row comes back,
            // Rows[0] throws IndexOutOfRangeException instead of the method returning null.
            if (ORU_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);

            return mod;
        }

        public void SaveNew(Model.OrderReceptionRule mod)
        {
            // The (int) cast requires k2_oru_save_new to return a non-null int scalar. A null or
            // DBNull result throws, and mod.ORU_Id is then left unchanged. On success the model
            // holds the returned id, so a second SaveNew on the same object sends that id.
            mod.ORU_Id = (int) ExecuteScalar("k2_oru_save_new",
                "OFF_Id", mod.OFF_Id,
                "ORU_Id", mod.ORU_Id,
                    "ORU_OSE_Id", NullIfZeroOrEmpty(mod.ORU_OSE_Id),
                    "ORU_CUS_Id_Reference_Trigger", NullIfZeroOrEmpty(mod.ORU_CUS_Id_Reference_Trigger),
                    "ORU_CUS_Id_From_Trigger", NullIfZeroOrEmpty(mod.ORU_CUS_Id_From_Trigger),
                    "ORU_CUS_Id_To_Trigger", NullIfZeroOrEmpty(mod.ORU_CUS_Id_To_Trigger),
                    "ORU_CUS_Id_From", NullIfZeroOrEmpty(mod.ORU_CUS_Id_From),
                    "ORU_CUS_Id_To", NullIfZeroOrEmpty(mod.ORU_CUS_Id_To),
                    "ORU_CUS_ID_Payer", NullIfZeroOrEmpty(mod.ORU_CUS_Id_Payer),
                    "ORU_PLI_Id", NullIfZeroOrEmpty(mod.ORU_PLI_Id),
                    "ORU_PST_Id", NullIfZeroOrEmpty(mod.ORU_PST_Id),
                    "ORU_PVT_Id", NullIfZeroOrEmpty(mod.ORU_PVT_Id));
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            throw new NotSupportedException();
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            throw new NotSupportedException();
        }

        public bool SetActive(int OFF_Id, int itemId, bool active)
        {
            throw new NotSupportedException();
        }
        #endregion SQL
    }
}
