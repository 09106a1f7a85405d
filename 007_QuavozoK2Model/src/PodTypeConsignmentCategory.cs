/*
 * Holds a POD type consignment category read from a database row; Load calls LoadAsSearchResult
 * and then adds the description.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PodTypeConsignmentCategory : ModelBase
    {
        public int PTC_Id { get; set; }
        public string PTC_Name { get; set; }
        public string PTC_Descr { get; set; }

        public PodTypeConsignmentCategory()
        {
            this.PTC_Name = string.Empty;
            this.PTC_Descr = string.Empty;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PTC_Id = (int)dr["PTC_Id"];
            this.PTC_Name = (string)dr["PTC_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // A string cast, so a NULL description throws rather than becoming empty.
            this.PTC_Descr = (string)dr["PTC_Descr"];
        }
    }
}
