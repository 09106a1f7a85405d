/*
 * Maps one column-control setting row onto typed properties: three ids, a width, an order and a
 * double-check flag. LoadAsSearchResult reads only OFF_Id. Load calls it and then reads every
 * column by direct cast, so the row must hold all seven columns with non-null values of the exact
 * types.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceItemColumnControlSetting : ModelBase
    {
        public int PIO_Id { get; set; }
        public int PIO_PIC_Id { get; set; }
        public int PIO_PIS_Id { get; set; }
        public int PIO_Width { get; set; }
        public bool PIO_DoubleCheck { get; set; }
        public int PIO_Order { get; set; }

        public PriceItemColumnControlSetting()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            PIO_Id = (int)dr["PIO_Id"];
            PIO_PIC_Id = (int)dr["PIO_PIC_Id"];
            PIO_PIS_Id = (int)dr["PIO_PIS_Id"];
            PIO_Width = (int)dr["PIO_Width"];
            PIO_Order = (int)dr["PIO_Order"];
            PIO_DoubleCheck = (bool)dr["PIO_DoubleCheck"];
        }
    }
}
