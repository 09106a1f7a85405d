/*
 * Holds two lists, offices and terminologies. With no constructor, both are null until a caller
 * assigns them.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Model
{
    public class SimpleOfficeAndTerminologyData : ModelBase
    {
        #region Properties

        public List<SimpleOfficeData> Offices { get; set; }

        public List<SimpleTerminologyData> Terminologies { get; set; }

        #endregion
    }
}
