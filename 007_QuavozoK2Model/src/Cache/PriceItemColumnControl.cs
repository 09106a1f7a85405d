/*
 * Holds one price item column control read from a row: two linked ids, a control name, display
 * format, terminology, width and order, plus the read-only, visible, double-check-visible and
 * active flags. The DataRow constructor and Load both reach LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PriceItemColumnControl : CacheItemModelBase
    {
        public int PIC_GCC_Id { get; set; }
        public int PIC_GAL_Id { get; set; }
        public string PIC_ControlName { get; set; }
        public string PIC_Format { get; set; }
        public string PIC_Terminology { get; set; }
        public int PIC_Width { get; set; }
        public bool PIC_ReadOnly { get; set; }
        public bool PIC_Visible { get; set; }
        public bool PIC_DoubleCheckVisible { get; set; }

        public PriceItemColumnControl()
        {
        }
        public PriceItemColumnControl(DataRow dr)
        {
            Load(dr);
        }
        /// <summary>
        /// Every value, including the PIC_Format text, is cast directly, so the row needs all
        /// thirteen PIC_ columns non-null besides OFF_Id.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PIC_Id"];
            PIC_GCC_Id = (int)dr["PIC_GCC_Id"];
            PIC_GAL_Id = (int)dr["PIC_GAL_Id"];
            Name = (string)dr["PIC_Name"];
            PIC_ControlName = (string)dr["PIC_ControlName"];
            PIC_Format = (string)dr["PIC_Format"];
            PIC_Terminology = (string)dr["PIC_Terminology"];
            Order = (int)dr["PIC_Order"];
            PIC_Width = (int)dr["PIC_Width"];
            PIC_ReadOnly = (bool)dr["PIC_ReadOnly"];
            IsActive = (bool)dr["PIC_Active"];
            PIC_Visible = (bool)dr["PIC_Visible"];
            PIC_DoubleCheckVisible = (bool)dr["PIC_DoubleCheckVisible"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
