/*
 * Delivery creation type lookup with a name, description and an integer color. LoadAsSearchResult
 * reads OFF_Id, id and name, and Load adds the description and color, all by direct cast.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class DeliveryCreateType : ModelBase
    {
        public int DCT_Id { get; set; }
        public string DCT_Name { get; set; }
        public string DCT_Descr { get; set; }
        /// <summary>
        /// Stored as a plain int; the constructor's 0 holds until Load reads DCT_Color.
        /// </summary>
        public int DCT_Color { get; set; }

        public DeliveryCreateType()
        {
            DCT_Name = string.Empty;
            DCT_Descr = string.Empty;
            DCT_Color = 0;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DCT_Id = (int)dr["DCT_Id"];
            DCT_Name = (string)dr["DCT_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            DCT_Descr = (string)dr["DCT_Descr"];
            DCT_Color = (int)dr["DCT_Color"];
        }
    }
}
