/*
 * Holds one account for an office and fills it from a DataRow. Load just delegates to
 * LoadAsSearchResult, so both read the same five columns, and SortOrder is never read from the
 * row.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class Account : ModelBase
    {
        public int ACC_Id { get; set; }
        public string ACC_Name { get; set; }
        public string ACC_Descr { get; set; }
        public bool ACC_Active { get; set; }

        public int SortOrder { get; set; }

        public Account()
        {
            this.ACC_Name = string.Empty;
            this.ACC_Descr = string.Empty;
            this.ACC_Active = true;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ACC_Id = (int)dr["ACC_Id"];
            // ToString turns a DBNull name or description into an empty string instead of
            // throwing.
            this.ACC_Name = dr["ACC_Name"].ToString();
            this.ACC_Descr = dr["ACC_Descr"].ToString();
            this.ACC_Active = (bool)dr["ACC_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }
    }
}
