/*
 * Configures a data-masking action: name, description, category, replacement word, an age
 * threshold in days and an active flag. LoadAsSearchResult reads only OFF_Id; Load calls it and
 * then reads every column by direct cast, so each must be present and non-null.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model
{
    public class DataMaskAction : ModelBase
    {
        public int DMA_Id { get; set; }
        public string DMA_Name { get; set; }
        public string DMA_Description { get; set; }
        public string DMA_Category { get; set; }
        public string DMA_ReplacementWord { get; set; }
        /// <summary>
        /// No range is enforced here, so zero or negative values are kept as read.
        /// </summary>
        public int DMA_MaskDataOlderThanDays { get; set; }
        public bool DMA_Active { get; set; }

        /// <summary>
        /// Sets the inherited IsActive, while Load writes DMA_Active; these are separate
        /// properties, and Load leaves IsActive unchanged.
        /// </summary>
        public DataMaskAction()
        {
            DMA_Name = string.Empty;
            DMA_Description = string.Empty;
            DMA_Category = string.Empty;
            DMA_ReplacementWord = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            DMA_Id = (int)dr["DMA_Id"];
            DMA_Name = (string)dr["DMA_Name"];
            DMA_Description = (string)dr["DMA_Description"];
            DMA_Category = (string)dr["DMA_Category"];
            DMA_ReplacementWord = (string)dr["DMA_ReplacementWord"];
            DMA_MaskDataOlderThanDays = (int)dr["DMA_MaskDataOlderThanDays"];
            DMA_Active = (bool)dr["DMA_Active"];
        }
    }
}
