/*
 * Same shape as LoggerLoadParameter: one settable DataRow and nothing else.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching.LogData
{
    public class PositionLoadParameter 
    {
        public DataRow dr { get; set; }
    }
}
