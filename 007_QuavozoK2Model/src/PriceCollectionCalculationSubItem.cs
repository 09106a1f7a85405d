/*
 * Maps one sub-item row of five int columns: an office key, its own id, two PCC keys and an order.
 * Every column is cast directly to int, so DBNull in any of them throws InvalidCastException.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceCollectionCalculationSubItem : ModelBase
    {
        public int PCI_Id { get; set; }

        public int PCI_PCC_Id { get; set; }

        public int PCI_PCC_Id_SubItem { get; set; }

        public int PCI_Order { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PCI_Id = (int)dr["PCI_Id"];
            this.PCI_PCC_Id = (int)dr["PCI_PCC_Id"];
            this.PCI_PCC_Id_SubItem = (int)dr["PCI_PCC_Id_SubItem"];
            this.PCI_Order = (int)dr["PCI_Order"];
        }
    }
}
