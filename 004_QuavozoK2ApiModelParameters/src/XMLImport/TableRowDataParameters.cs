/*
 * Parameter classes for row-to-string calls; only the combined form carries data.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.XMLImport
{
    public class TableRowDataColumnNamesAsStringParameter
    {
    }

    public class TableRowDataColumnValuesAsStringParameter
    {
    }

    public class TableRowDataCombinedAsStringParameter
    {
        /// <summary>
        /// Maps string keys to int sizes; null unless assigned, since there is no initializer.
        /// </summary>
        public Dictionary<string, int> tableColumnSizes { get; set; }
    }
}
