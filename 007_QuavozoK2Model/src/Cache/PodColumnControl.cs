/*
 * Describes one column control read from a row: two linked ids, a control name, terminology,
 * width, order, and the read-only, visible and active flags. The DataRow constructor and Load both
 * fill it through LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PodColumnControl : CacheItemModelBase
    {
        public int PDC_GCC_Id { get; set; }
        public int PDC_GAL_Id { get; set; }
        public string PDC_ControlName { get; set; }
        public string PDC_Terminology { get; set; }
        public bool PDC_ReadOnly { get; set; }
        public int PDC_Width { get; set; }
        public bool PDC_Visible { get; set; }

        public PodColumnControl()
        {
        }
        public PodColumnControl(DataRow dr)
        {
            Load(dr);
        }
        /// <summary>
        /// Every column is cast directly, including PDC_Width and PDC_Order, so each must be
        /// present and non-null in the row or the cast throws.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PDC_Id"];
            PDC_GCC_Id = (int)dr["PDC_GCC_Id"];
            PDC_GAL_Id = (int)dr["PDC_GAL_Id"];
            Name = (string)dr["PDC_Name"];
            PDC_ControlName = (string)dr["PDC_ControlName"];
            PDC_Terminology = (string)dr["PDC_Terminology"];
            PDC_ReadOnly = (bool)dr["PDC_ReadOnly"];
            Order = (int)dr["PDC_Order"];
            PDC_Width = (int)dr["PDC_Width"];
            IsActive = (bool)dr["PDC_Active"];
            PDC_Visible = (bool)dr["PDC_Visible"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
