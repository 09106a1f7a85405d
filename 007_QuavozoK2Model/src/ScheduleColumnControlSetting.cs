/*
 * Column layout entry for a schedule setting, holding width and order, with two ids SHO_SHC_Id and
 * SHO_SHS_Id.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class ScheduleColumnControlSetting : ModelBase
    {
        #region Properties

        public int SHO_Id { get; set; }

        public int SHO_SHC_Id { get; set; }

        public int SHO_SHS_Id { get; set; }

        public int SHO_Width { get; set; }

        public int SHO_Order { get; set; }

        #endregion

        #region Constructors

        public ScheduleColumnControlSetting()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// All six columns are unboxed as int, so each must be a non-null integer column.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SHO_Id = (int)dr["SHO_Id"];
            SHO_SHS_Id = (int)dr["SHO_SHS_Id"];
            SHO_SHC_Id = (int)dr["SHO_SHC_Id"];
            SHO_Width = (int)dr["SHO_Width"];
            SHO_Order = (int)dr["SHO_Order"];
        }

        public void Load(DataRow dr)
        {
            // Load adds nothing, so both entry points read exactly the same six columns.
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
