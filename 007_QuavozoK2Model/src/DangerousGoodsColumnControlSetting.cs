/*
 * Holds one column entry of a dangerous goods setting, read from a database row by Load;
 * DangerousGoodsSetting keeps a list of these in Columns.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class DangerousGoodsColumnControlSetting : ModelBase
    {
        public int DOO_Id { get; set; }
        public int DOO_DCC_Id { get; set; }
        public int DOO_DGS_Id { get; set; } 
        public int DOO_Width { get; set; }
        public int DOO_Order { get; set; }

        /// <summary>
        /// Every column is unboxed straight to int, so a NULL or a wider type such as bigint throws
        /// InvalidCastException.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DOO_Id = (int)dr["DOO_Id"];
            this.DOO_DCC_Id = (int)dr["DOO_DCC_Id"];
            this.DOO_DGS_Id = (int)dr["DOO_DGS_Id"];
            this.DOO_Width = (int)dr["DOO_Width"];
            this.DOO_Order = (int)dr["DOO_Order"];
        }
    }
}
