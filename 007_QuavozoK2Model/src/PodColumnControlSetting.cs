/*
 * Holds one column entry of a POD setting, read from a database row by Load; PodSetting keeps a
 * list of these in Columns.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PodColumnControlSetting : ModelBase
    {
        public int PDO_Id { get; set; }
        public int PDO_PDC_Id { get; set; }
        public int PDO_POS_Id { get; set; }
        public int PDO_Width { get; set; }
        public int PDO_Order { get; set; }

        /// <summary>
        /// All six columns are unboxed straight to int, so a NULL or a wider type such as bigint
        /// throws InvalidCastException.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PDO_Id = (int)dr["PDO_Id"];
            this.PDO_PDC_Id = (int)dr["PDO_PDC_Id"];
            this.PDO_POS_Id = (int)dr["PDO_POS_Id"];
            this.PDO_Width = (int)dr["PDO_Width"];
            this.PDO_Order = (int)dr["PDO_Order"];
        }
    }
}
