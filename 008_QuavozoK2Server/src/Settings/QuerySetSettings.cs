/*
 * Reads and writes QuerySet records and the Query rows they hold, through stored procedures of the
 * DatabaseAccess base. Each call passes a flat array of alternating parameter names and values.
 * GetSingle builds one set from two result tables: the set itself, then its queries. Save writes
 * the set first and then each query, so the id the set gets back is on hand for its children.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Quavozo.K2.Server.Settings
{
    public class QuerySetSettings : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved set in memory with only OFF_Id filled; no database call is made.
        /// </summary>
        public QuerySet GetNew(int OFF_Id)
        {
            return new QuerySet { OFF_Id = OFF_Id };
        }
        public List<QuerySet> SetDefault(int OFF_Id, int QUS_Id)
        {
            var ds = ExecuteDataSet("k2_qus_set_default", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id });

            return new List<QuerySet>();
        }
        public bool SetActive(int OFF_Id, int QUS_Id, bool QUS_Active)
        {
            var result = ExecuteNonQuery("k2_qus_set_active", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id, "QUS_Active", QUS_Active });

            return result;
        }
        public bool CheckDelete(int OFF_Id, int QUS_Id)
        {
            // Util.CheckForNullInteger converts the procedure's scalar, and deletion is allowed
            // only when the result is 0; a result of 2, for instance, makes this false.
            var result = Util.CheckForNullInteger(ExecuteScalar("k2_qus_check_delete", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id }));
            return result == 0;
        }
        public bool Delete(int OFF_Id, int QUS_Id)
        {
            var result = ExecuteNonQuery("k2_qus_delete", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id });
            
            return result;
        }
        public bool ChangeOrder(int OFF_Id, int QUS_Id, bool Up)
        {
            var result = ExecuteNonQuery("k2_qus_change_order", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id, "Up", Up });

            return result;
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            var result = ExecuteNonQuery("k2_qus_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });

            return result;
        }
        public List<QuerySet> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_qus_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

            return FillModelList(ds);
        }
        private List<QuerySet> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<QuerySet>();

            // Makes one model per row of the first table, in row order, through
            // LoadAsSearchResult; an empty table gives an empty list.
            foreach(System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new QuerySet();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public QuerySet GetSingle(int OFF_Id, int QUS_Id)
        {
            var ds = ExecuteDataSet("k2_qus_get_single", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id });

            var QuerySet = new QuerySet();

            // An id of 0 asks for a blank set: the fetched tables are not read, and the set
            // carries only OFF_Id.
            if(QUS_Id == 0)
            {
                QuerySet.OFF_Id = OFF_Id;
            }
            else
            {
                // Any other id needs at least one row in the first table, or Rows[0] throws; the
                // second table's rows become the set's queries, added in row order.
                QuerySet.Load(ds.Tables[0].Rows[0]);

                foreach(System.Data.DataRow row in ds.Tables[1].Rows)
                {
                    var Query = new Query();

                    Query.Load(row);

                    QuerySet.Queries.Add(Query);
                }
            }

            return QuerySet;
        }
        public QuerySet GetSingleForSearchResult(int OFF_Id, int QUS_Id)
        {
            var ds = ExecuteDataSet("k2_qus_get_all_single", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id });

            var QuerySet = new QuerySet();

            // Same id-0 rule as GetSingle, but only the first row's search-result fields are
            // loaded and no queries are read.
            if (QUS_Id == 0)
            {
                QuerySet.OFF_Id = OFF_Id;
            }
            else
            {
                QuerySet.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }

            return QuerySet;
        }

        public void Save(QuerySet mod)
        {
            // The scalar is unboxed straight to Int32, so the procedure must return an int; a null
            // or DBNull result throws. A new set saved with QUS_Id 0 that gets back, say, 57 has
            // mod.QUS_Id set to 57 before the loop below.
            mod.QUS_Id = (Int32)ExecuteScalar("k2_qus_save", new object[] { "OFF_Id", mod.OFF_Id, "QUS_Id", mod.QUS_Id, "QUS_NOT_Id", mod.QUS_NOT_Id, "QUS_REP_Id_FreightBill", mod.QUS_REP_Id_FreightBill, "QUS_REP_Id_PackageLabel", mod.QUS_REP_Id_PackageLabel, "QUS_Name", mod.QUS_Name, "QUS_NotifyEmailOnComplete", mod.QUS_NotifyEmailOnComplete});

            foreach(var Query in mod.Queries)
            {
                // Every query, whatever its save action, is pointed at the set's id, so the new
                // queries of a new set get the 57 from the example above.
                Query.QUE_QUS_Id = mod.QUS_Id;

                // Only Save and Delete reach the database. Questions with any other save action
                // are left untouched here.
                switch(Query.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        Query.QUE_Id = (Int32)ExecuteScalar("k2_que_save", new object[] { "OFF_Id", mod.OFF_Id, "QUE_Id", Query.QUE_Id, "QUE_QUS_Id", Query.QUE_QUS_Id, "QUE_Question", Query.QUE_Question, "QUE_BooleanAnswer", Query.QUE_BooleanAnswer, "QUE_AskOnOrderPickup", Query.QUE_AskOnOrderPickup, "QUE_AskOnOrderDelivery", Query.QUE_AskOnOrderDelivery, "QUE_AskOnShipmentDelivery", Query.QUE_AskOnShipmentDelivery, "QUE_AskOnShipmentPickup", Query.QUE_AskOnShipmentPickup });
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_que_delete", new object[] {"OFF_Id", Query.OFF_Id, "QUE_Id", Query.QUE_Id });
                        // After the delete the query keeps its place in mod.Queries, with QUE_Id
                        // reset to 0.
                        Query.QUE_Id = 0;
                        break;
                }
            }
        }
    }
}
