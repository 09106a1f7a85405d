/*
 * Holds one price expense type and fills it from an ADO.NET DataRow in two tiers.
 * LoadAsSearchResult reads the id, SEL id, name, default and active columns. Load calls it first
 * and then adds tax, currency, order and description. Every column is cast directly, so a missing
 * column throws ArgumentException and a DBNull value throws InvalidCastException.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceExpenseType : ModelBase
    {
        public int PET_Id { get; set; }
        public int PET_SEL_Id { get; set; }
        public int PET_TAX_Id { get; set; }
        public int PET_CUR_Id { get; set; }
        public int PET_Order { get; set; }
        public string PET_Name { get; set; }
        public string PET_Descr { get; set; }

        public PriceExpenseType()
        {
            // Both strings start empty, so a new instance that is never loaded still has non-null
            // text.
            PET_Name = string.Empty;
            PET_Descr = string.Empty;

            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PET_Id = (int)dr["PET_Id"];
            PET_SEL_Id = (int)dr["PET_SEL_Id"];
            PET_Name = (string)dr["PET_Name"];
            IsDefault = (bool)dr["PET_Default"];
            IsActive = (bool)dr["PET_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            PET_TAX_Id = (int)dr["PET_TAX_Id"];
            PET_CUR_Id = (int)dr["PET_CUR_Id"];
            PET_Order = (int)dr["PET_Order"];
            PET_Descr = (string)dr["PET_Descr"];
        }
    }
}
