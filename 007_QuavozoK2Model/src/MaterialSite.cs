/*
 * Fills a material site from a data row. LoadAsSearchResult reads the id, name, code and active
 * flag, and Load calls it and then adds the description. Neither method touches
 * MaterialSitePriceCollectionCalculations, so that list stays as the constructor left it.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// A material site with its links to price collection calculations.
    /// </summary>
    public class MaterialSite : ModelBase
    {
        public int MAS_Id { get; set; }
        public string MAS_Name { get; set; }
        public string MAS_Descr { get; set; }
        public string MAS_Code { get; set; }
        public bool MAS_Active { get; set; }
        public List<MaterialSitePriceCollectionCalculation> MaterialSitePriceCollectionCalculations { get; set; }

        public MaterialSite()
        {
            MAS_Name = string.Empty;
            MAS_Descr = string.Empty;
            MAS_Code = string.Empty;
            MAS_Active = true;
            // Starting with an empty list lets callers add links without a null check.
            MaterialSitePriceCollectionCalculations = new List<MaterialSitePriceCollectionCalculation>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // OFF_Id, MAS_Id and MAS_Active are cast directly, so those columns must exist and be
            // non-null.
            OFF_Id = (int)dr["OFF_Id"];
            MAS_Id = (int)dr["MAS_Id"];
            MAS_Name = Util.CheckForNullString(dr["MAS_Name"]);
            MAS_Code = Util.CheckForNullString(dr["MAS_Code"]);
            MAS_Active = (bool)dr["MAS_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            MAS_Descr = Util.CheckForNullString(dr["MAS_Descr"]);
        }
    }
}
