/*
 * Maps one account row into a cache item, with the office id supplied by the caller rather than
 * read from the row. The DataRow constructor and Load both end in LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class Account : CacheItemModelBase
    {
        public string ACC_Descr { get; set; }

        public Account() {
        }

        public Account(DataRow dr, int OFF_Id) {
            Load(dr, OFF_Id);
        }

        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            Id = (int)dr["ACC_Id"];
            Order = (int)dr["ACC_Order"];
            Code = (string)dr["ACC_Name"];
            // Name joins name and description with one space. For example, ACC_Name "3000" with
            // ACC_Descr "Sales" gives Name "3000 Sales", while Code keeps "3000".
            Name = (string)dr["ACC_Name"] + " " + (string)dr["ACC_Descr"];
            ACC_Descr = (string)dr["ACC_Descr"];
            IsDefault = (bool)dr["ACC_Default"];
            IsActive = (bool)dr["ACC_Active"];
        }

        public void Load(DataRow dr, int OFF_Id) {
            LoadAsSearchResult(dr, OFF_Id);
        }
    }
}
