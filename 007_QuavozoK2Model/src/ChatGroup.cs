/*
 * Chat group record loaded in two steps from a DataRow: LoadAsSearchResult reads OFF_Id, CHG_Id
 * and CHG_Name, and Load calls it and adds the description. Every column is cast directly, so a
 * DBNull name or description throws.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class ChatGroup : ModelBase
    {
        public int CHG_Id { get; set; }
        public string CHG_Name { get; set; }
        public string CHG_Descr { get; set; }

        public ChatGroup()
        {
            CHG_Name = string.Empty;
            CHG_Descr = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CHG_Id = (int)dr["CHG_Id"];
            CHG_Name = (string)dr["CHG_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CHG_Id = (int)dr["CHG_Id"];
            CHG_Descr = (string)dr["CHG_Descr"];
        }
    }
}
