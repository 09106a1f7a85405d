/*
 * Holds a shipment type id and name, and Load only delegates to LoadAsSearchResult. STY_Name stays
 * null on a new instance, because the constructor sets nothing.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class ShipmentType : ModelBase
    {    
        public int STY_Id { get; set; }
        public string STY_Name { get; set; }

        public ShipmentType()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            STY_Id = (int)dr["STY_Id"];
            STY_Name = (string)dr["STY_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
