/*
 * Wraps one System.Data DataRow as its sole settable member, null until set.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching.LogData
{
    public class LoggerLoadParameter
    {
        public DataRow dr { get; set; }
    }
}
