using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Class for Price Item settings
    /// </summary>
    public class PriceItemSetting : ModelBase
    {
        /// <summary>
        /// ID Column
        /// </summary>
        public int PIS_Id { get; set; }

        /// <summary>
        /// Name Column
        /// </summary>
        public string PIS_Name { get; set; }

        /// <summary>
        /// Description Column
        /// </summary>
        public string PIS_Descr { get; set; }

        /// <summary>
        /// Default Column
        /// </summary>
        public bool PIS_Default { get; set; }

        /// <summary>
        /// Active Column
        /// </summary>
        public bool PIS_Active { get; set; }

        /// <summary>
        /// The constructor creates this list empty, and Load never fills it.
        /// </summary>
        public List<PriceItemColumnControlSetting> Columns { get; set; }

        /// <summary>
        /// Constructor for class PriceItemSetting
        /// </summary>
        public PriceItemSetting()
        {
            // Text fields start empty and the setting starts active, so a new instance shows no
            // nulls.
            PIS_Name = string.Empty;
            PIS_Descr = string.Empty;
            PIS_Active = true;

            Columns = new List<PriceItemColumnControlSetting>();
        }

        /// <summary>
        /// Load as Row Search Method for Data Row
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PIS_Id = (int)dr["PIS_Id"];
            PIS_Name = (string)dr["PIS_Name"];
            PIS_Active = (bool)dr["PIS_Active"];
            // This uses Convert.ToBoolean rather than a cast, so a numeric or string default flag
            // is accepted. DBNull still throws here.
            IsDefault = System.Convert.ToBoolean(dr["PIS_Default"]);
            PIS_Default = IsDefault;
        }

        /// <summary>
        /// Load Method for Data Row
        /// </summary>
        public void Load(DataRow dr)
        {
            // The descriptions are loaded only in full mode. In search mode PIS_Descr stays empty.
            LoadAsSearchResult(dr);

            PIS_Descr = (string)dr["PIS_Descr"];
        }
    }
}
