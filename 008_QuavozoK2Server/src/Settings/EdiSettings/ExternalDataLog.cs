/*
 * Runs the filtered log query k2_edl_get_external_data_log_rows and turns each row of its first
 * table into an ExternalDataLogRow. Every filter is handed on unchanged. The nullable flags
 * Errors, Warnings, Handled and Retries may be null, and the procedure decides what null means.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    public class ExternalDataLog : DatabaseAccess
    {
        public List<ExternalDataLogRow> GetExternalDataLogRows(int OFF_Id, int EDT_Id, int CUS_Id, DateTime DateFrom, DateTime DateTo, bool Import, bool Export, bool? Errors, bool? Warnings, bool? Handled, bool? Retries, bool OnlyShowLatestExports, string searchMode, string searchKey)
        {
            DataSet ds = ExecuteDataSet("k2_edl_get_external_data_log_rows", 
                "OFF_Id", OFF_Id,
                "EDT_Id", EDT_Id,
                "CUS_Id", CUS_Id,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "Import", Import,
                "Export", Export, 
                "Errors", Errors,
                "Warnings", Warnings, 
                "Handled", Handled,
                "Retries", Retries, 
                "OnlyShowLatestExports", OnlyShowLatestExports,
                "SearchMode", searchMode,
                "SearchKey", searchKey);

            List<ExternalDataLogRow> list = new List<ExternalDataLogRow>();
            // Rows are read only when Util.DataSetEmpty reports false. Otherwise the empty list is
            // returned without touching Tables[0].
            if(!Util.DataSetEmpty(ds))
            {
                foreach(DataRow dw in ds.Tables[0].Rows)
                {
                    list.Add(new ExternalDataLogRow(dw));
                }
            }
            return list;
        }
    }
}
