/*
 * Terminology id, name and default flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SimpleTerminologyData : ModelBase
    {
        #region Properties

        public int DTT_Id { get; set; }

        public string DTT_Name { get; set; }

        public bool DTT_Default { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            // Direct casts, so all three columns must be non-null with matching types (int,
            // string, bit).
            DTT_Id = (int)dr["DTT_Id"];
            DTT_Name = (string)dr["DTT_Name"];
            DTT_Default = (bool)dr["DTT_Default"];
        }

        #endregion
    }
}
