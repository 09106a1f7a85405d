/*
 * DataRow-based time access parameters, with one empty class.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Web
{
    public class TimeAccessLoadParameter
    {
        public DataRow dr { get; set; }
        /// <summary>
        /// Plain int carried alongside the row reference.
        /// </summary>
        public int res_wlg_id { get; set; }
    }

    public class TimeAccessUserHaveAccessAtThisTimeParameter
    {
    }
}
