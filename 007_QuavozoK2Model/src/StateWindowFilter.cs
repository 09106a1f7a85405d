/*
 * Named filter with an SFI_Minutes value that owns a list of StateWindowFilterSetting entries.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class StateWindowFilter : ModelBase
    {
        public int SFI_Id { get; set; }

        public int SFI_Order { get; set; }

        public string SFI_Name { get; set; }

        public int SFI_Minutes { get; set; }

        public List<StateWindowFilterSetting> StateWindowFilterSettings { get; set; }

        public StateWindowFilter()
        {
            // The settings list starts empty, and Load never fills it.
            StateWindowFilterSettings = new List<StateWindowFilterSetting>();
        }

        /// <summary>
        /// Unlike its settings, Load does not read OFF_Id. All four columns are cast directly and
        /// throw on DBNull.
        /// </summary>
        public void Load(DataRow dr)
        {
            SFI_Id = (int)dr["SFI_Id"];
            SFI_Order = (int)dr["SFI_Order"];
            SFI_Name = (string)dr["SFI_Name"];
            SFI_Minutes = (int)dr["SFI_Minutes"];
        }
    }
}
