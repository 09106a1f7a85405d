/*
 * Fills a loose item type from a data row in two steps. LoadAsSearchResult reads the columns a
 * search row has, and Load adds the description on top, so a search row needs no LIT_Descr column.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// A loose item type of an office, as edited in the register.
    /// </summary>
    public class LooseItemType : ModelBase
    {
        public int LIT_Id { get; set; }
        public string LIT_Name { get; set; }
        public string LIT_Descr { get; set; }
        public bool LIT_Active { get; set; }

        /// <summary>
        /// New types start active, with empty strings.
        /// </summary>
        public LooseItemType()
        {
            LIT_Name = string.Empty;
            LIT_Descr = string.Empty;
            LIT_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            LIT_Id = (int)dr["LIT_Id"];
            LIT_Name = Util.CheckForNullString(dr["LIT_Name"]);
            LIT_Active = (bool)dr["LIT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            LIT_Descr = Util.CheckForNullString(dr["LIT_Descr"]);
        }
    }
}
