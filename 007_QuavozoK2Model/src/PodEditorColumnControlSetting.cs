/*
 * Holds one column entry of a POD editor setting, read from a database row by Load;
 * PodEditorSetting keeps a list of these in Columns.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PodEditorColumnControlSetting : ModelBase
    {
        public int PCL_Id { get; set; }
        public int PCL_PCT_Id { get; set; }
        public int PCL_PSE_Id { get; set; }
        public int PCL_Width { get; set; }
        public int PCL_Order { get; set; }

        /// <summary>
        /// All six columns are unboxed straight to int, so a NULL or a wider type such as bigint
        /// throws InvalidCastException.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PCL_Id = (int)dr["PCL_Id"];
            this.PCL_PCT_Id = (int)dr["PCL_PCT_Id"];
            this.PCL_PSE_Id = (int)dr["PCL_PSE_Id"];
            this.PCL_Width = (int)dr["PCL_Width"];
            this.PCL_Order = (int)dr["PCL_Order"];
        }
    }
}
