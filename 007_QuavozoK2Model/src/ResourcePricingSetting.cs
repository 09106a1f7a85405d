/*
 * Holds a named pricing setting with an active flag and a list of OfficeResourcePricing children.
 * Load only delegates to LoadAsSearchResult, so a full load reads the same four columns and leaves
 * OfficeResourcePricings as the empty list from the constructor.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ResourcePricingSetting : ModelBase
    {    
        public int RPS_Id { get; set; }

        public string RPS_Name { get; set; }

        public bool RPS_Active { get; set; }

        public List<OfficeResourcePricing> OfficeResourcePricings { get; set; }

        public ResourcePricingSetting()
        {
            RPS_Name = string.Empty;
            RPS_Active = true;
            OfficeResourcePricings = new List<OfficeResourcePricing>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RPS_Id = (int)dr["RPS_Id"];
            RPS_Active = (bool)dr["RPS_Active"];
            RPS_Name = dr["RPS_Name"].ToString();
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
