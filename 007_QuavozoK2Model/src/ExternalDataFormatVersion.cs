/*
 * Holds one stored version of a format's data and loads it from a DataRow.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataFormatVersion : ModelBase
    {
        public int EDV_Id { get; set; }
        public int EDV_EDF_Id { get; set; }
        public int EDV_USR_Id { get; set; }
        public string EDV_Data { get; set; }
        public DateTime EDV_Created { get; set; }

        /// <summary>
        /// Every column is cast directly, so none may be DBNull. The empty constructor leaves
        /// EDV_Data null until Load runs.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDV_Id = (int)dr["EDV_Id"];
            EDV_EDF_Id = (int)dr["EDV_EDF_Id"];
            EDV_USR_Id = (int)dr["EDV_USR_Id"];
            EDV_Data = (string)dr["EDV_Data"];
            EDV_Created = (DateTime)dr["EDV_Created"];
        }

        public ExternalDataFormatVersion()
        {
        }

    }
}
