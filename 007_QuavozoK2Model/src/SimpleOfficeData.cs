/*
 * Office id, name and default flag, read with direct casts. A DBNull in any column throws
 * InvalidCastException.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SimpleOfficeData : ModelBase
    {
        #region Properties

        public string OFF_Name { get; set; }

        public bool OFF_Default { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OFF_Name = (string)dr["OFF_Name"];
            OFF_Default = (bool)dr["OFF_Default"];
        }

        #endregion
    }
}
