/*
 * Represents a price zone collection with a name, order and links to other setup rows.
 * LoadAsSearchResult reads the id, SEL id, name, default and active columns. Load calls it and
 * then reads PZC_GZC_Id and PZC_TCO_Id through Util.CheckForNullInteger.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceZoneCollection : ModelBase
    {
        public int PZC_Id { get; set; }
        public int PZC_SEL_Id { get; set; }
        public int PZC_GZC_Id { get; set; }
        public int PZC_TCO_Id { get; set; }
        /// <summary>
        /// Neither load method reads PZC_Order, so it keeps 0 or whatever the caller sets.
        /// </summary>
        public int PZC_Order { get; set; }
        public string PZC_Name { get; set; }

        public PriceZoneCollection()
        {
            PZC_Name = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PZC_Id = (int)dr["PZC_Id"];
            PZC_SEL_Id = (int)dr["PZC_SEL_Id"];
            PZC_Name = (string)dr["PZC_Name"];
            IsDefault = (bool)dr["PZC_Default"];
            IsActive = (bool)dr["PZC_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            PZC_GZC_Id = Util.CheckForNullInteger(dr["PZC_GZC_Id"]);
            PZC_TCO_Id = Util.CheckForNullInteger(dr["PZC_TCO_Id"]);
        }
    }
}
