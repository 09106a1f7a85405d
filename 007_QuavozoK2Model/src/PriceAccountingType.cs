/*
 * Maps a price accounting type row in two steps: LoadAsSearchResult reads the office key, id and
 * name, and Load adds PAE_Order. Neither method sets SortOrder, so it keeps whatever the caller
 * assigns.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceAccountingType : ModelBase
    {
        public int PAE_Id { get; set; }

        public string PAE_Name { get; set; }

        public int PAE_Order { get; set; }

        public int SortOrder { get; set; }

        public PriceAccountingType()
        {
            this.PAE_Name = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAE_Id = (int)dr["PAE_Id"];
            this.PAE_Name = (string)dr["PAE_Name"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.PAE_Order = (int)dr["PAE_Order"];
        }
    }
}
