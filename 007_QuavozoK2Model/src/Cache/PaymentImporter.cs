/*
 * Reads a payment importer row into the inherited OFF_Id, Id and Name. Load and the DataRow
 * constructor both defer to LoadAsSearchResult, which needs the OFF_Id, PIM_Id and PIM_Name
 * columns to be non-null.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PaymentImporter : CacheItemModelBase
    {
        public PaymentImporter()
        {
        }
        public PaymentImporter(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PIM_Id"];
            Name = (string)dr["PIM_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
