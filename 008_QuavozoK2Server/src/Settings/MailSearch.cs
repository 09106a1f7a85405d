/*
 * Searches MessageProxyLog entries by time window, sender, receiver, a contains text and an
 * errors-only flag, with all filtering done by one stored procedure. Each row of the first result
 * table is loaded into a model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Quavozo.K2.Server.Settings {
    public class MailSearch : DatabaseAccess {

        public List<Model.MessageProxyLog> Search(int OFF_Id, DateTime from, DateTime to, string MPL_Sender, string MPL_Receiver, string contains, bool errorsOnly) {
            DataSet ds = ExecuteDataSet("k2_mpl_search",
                    "OFF_Id", OFF_Id,
                    "From", from,
                    "To", to,
                    "MPL_Sender", MPL_Sender,
                    "MPL_Receiver", MPL_Receiver,
                    "Contains", contains,
                    "ErrorsOnly", errorsOnly);

            // When Util.DataSetNothing reports the DataSet, null is returned instead of a list, so
            // callers must check for null before iterating.
            if (Util.DataSetNothing(ds)) return null;

            List<Model.MessageProxyLog> returnList = new List<Model.MessageProxyLog>();

            foreach (DataRow dr in ds.Tables[0].Rows) {
                Model.MessageProxyLog mpl = new Model.MessageProxyLog();
                mpl.Load(dr);
                returnList.Add(mpl);
            }

            return returnList;
        }

    }
}
