/*
 * Two data-access classes wrap the stored procedures for report definitions. Report implements
 * IEditorDataAccess: it lists, activates, orders, checks and deletes reports, saves the report
 * body and metadata, and loads one report with its version history into Model.Report objects.
 * TextReport fetches report data by id, by customer and message type, or as the default for a
 * message type, passing the office id first to its ExecuteDataSet overload. Every database call
 * also sends OFF_Id as a parameter, and neither class keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports
{
    public class Report : DatabaseAccess, IEditorDataAccess
    {

        /// <summary>
        /// This calls the same procedure as Search but returns the raw data set, and its flag keeps
        /// its own sense.
        /// </summary>
        public DataSet GetAll(int OFF_Id, bool ShowInactive)
        {
            return ExecuteDataSet("k2_rep_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "ShowInactive", ShowInactive
            });
        }

        public DataSet GetOfficeImages(int OFF_Id)
        {
            return ExecuteDataSet("k2_rep_get_office_images", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        public DataSet GetAllSingleOld(int OFF_Id, int REP_Id)
        {
            return ExecuteDataSet("k2_rep_get_all_single", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
        }

        public DataSet GetDataOld(int OFF_Id, int REP_Id)
        {
            return ExecuteDataSet("k2_rep_get_data", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
        }

        /// <summary>
        /// The REP_Data key carries a =Text suffix that the other names lack, and the user id is
        /// sent under the name creator. Keep both spellings when editing.
        /// </summary>
        public bool SaveData(int OFF_Id, int REP_Id, string REP_Data, bool saveOldVersion, int user_id)
        {
            return ExecuteNonQuery("k2_rep_save_data", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id,
                "REP_Data=Text", REP_Data,
                "saveOldVersion", saveOldVersion,
                "creator", user_id
            });
        }

        /// <summary>
        /// Builds an unsaved report in memory only: just OFF_Id is set and no database call is
        /// made.
        /// </summary>
        public Model.Report GetNew(int OFF_Id)
        {
            var mod = new Model.Report();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Callers receive a new empty list whatever the procedure returns.
        /// </summary>
        public List<Model.Report> SetDefault(int OFF_Id, int REP_Id)
        {
            var ds = ExecuteDataSet("k2_rep_set_default", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
            return new List<Model.Report>();
        }

        public bool SetActive(int OFF_Id, int REP_Id, bool REP_Active)
        {
            return ExecuteNonQuery("k2_rep_set_active", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id,
                "REP_Active", REP_Active,
            });
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger, and the report counts as deletable
        /// only when that gives 0. Call this before Delete, which runs no check of its own.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int REP_Id)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_rep_check_delete", new object[] {
                    "OFF_Id", OFF_Id,
                    "REP_Id", REP_Id
                })
            ) == 0;
        }

        public bool Delete(int OFF_Id, int REP_Id)
        {
            return ExecuteNonQuery("k2_rep_delete", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
        }

        public bool ChangeOrder(int OFF_Id, int REP_Id, bool Up)
        {
            return ExecuteNonQuery("k2_rep_change_order", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id,
                "Up", Up
            });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_rep_change_order_alpha", new object[] {
                "OFF_Id", OFF_Id,
                "Falling", falling
            });
        }

        /// <summary>
        /// activeOnly is sent negated as ShowInactive, so true asks for active rows only.
        /// </summary>
        public List<Model.Report> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_rep_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "ShowInactive", !activeOnly
            });
            return FillModelList(ds);
        }

        /// <summary>
        /// Each row of the first table is mapped through LoadAsSearchResult in procedure order. An
        /// empty table yields an empty list, not null.
        /// </summary>
        private List<Model.Report> FillModelList(DataSet ds)
        {
            List<Model.Report> mods = new List<Model.Report>();
            foreach (DataRow row in ds.Tables[0].Rows) {
                var mod = new Model.Report();
                mod.LoadAsSearchResult(row);
                mods.Add(mod);
            }
            return mods;
        }

        public Model.Report GetSingle(int OFF_Id, int REP_Id)
        {
            var ds = ExecuteDataSet("k2_rep_get_single", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
            var mod = new Model.Report();
            // REP_Id 0 stands for a new report: the model carries only OFF_Id and nothing from the
            // query, even though the procedure has already run.
            if (REP_Id == 0) {
                mod.OFF_Id = OFF_Id;
            }
            else {
                // The first table must hold at least one row, or Rows[0] throws. Each row of the
                // second table becomes a ReportVersion appended to histories in row order.
                mod.Load(ds.Tables[0].Rows[0]);
                if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0) {
                    foreach (DataRow row in ds.Tables[1].Rows) {
                        var report = new Model.ReportVersion();
                        report.Load(row);
                        mod.histories.Add(report);
                    }
                }
            }
            return mod;
        }

        public void Save(Model.Report mod)
        {
            // The scalar is unboxed straight to int, so the procedure must return an int value. A
            // null or another type throws. The returned id is written back, so a new report gets
            // its id from this call.
            mod.REP_Id = (int)ExecuteScalar("k2_rep_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "REP_Id", mod.REP_Id,
                "REP_Name", mod.REP_Name,
                "REP_RET_Id", mod.REP_RET_Id,
                "REP_EligibleFreightBill", mod.REP_EligibleFreightBill,
                "REP_EligiblePackageLabel", mod.REP_EligiblePackageLabel,
                "REP_EligibleOrderList", mod.REP_EligibleOrderList,
                "REP_EligibleAssignmentList", mod.REP_EligibleAssignmentList,
                "REP_EligibleNotification", mod.REP_EligibleNotification,
            });
        }
    }

    public class TextReport : DatabaseAccess
    {
        public DataSet GetReportForCustomer(int OFF_Id, int CUS_Id, int CRE_Id, Model.Tables.MET_MessageType MET_Id)
        {
            // The office id is sent twice: first as the overload's integer argument and again as a
            // parameter. MET_Id is sent as the enum value itself.
            return ExecuteDataSet(OFF_Id, "k2_rep_get_report_for_customer", new object[] {
                "OFF_Id", OFF_Id,
                "MET_Id", MET_Id,
                "CUS_Id", CUS_Id,
                "CRE_Id", CRE_Id
            });
        }

        public DataSet GetReport(int OFF_Id, int REP_Id)
        {
            return ExecuteDataSet(OFF_Id, "k2_rep_get_report", new object[] {
                "OFF_Id", OFF_Id,
                "REP_Id", REP_Id
            });
        }

        public Tuple<int, string> GetDefaultReportData(int OFF_Id, Model.Tables.MET_MessageType MET_Id)
        {
            // Unlike GetReportForCustomer, this casts MET_Id to int before sending it.
            var ds = ExecuteDataSet(OFF_Id, "k2_rep_get_default_report_data", new object[] {
                "OFF_Id", OFF_Id,
                "MET_Id", (int)MET_Id
            });
            // Only the first row of table 0 is read, so the procedure must return at least one
            // row. REP_Id and REP_Data are returned as a pair, id first.
            var row = Util.DataRowsFromDataSet(ds, 0)[0];
            int REP_Id = Util.CheckForNullInteger(row["REP_Id"]);
            string REP_Data = Util.CheckForNullString(row["REP_Data"]);
            return new Tuple<int, string>(REP_Id, REP_Data);
        }
    }
}
