/*
 * Maps a product group row: LoadAsSearchResult fills id, name, code and PRG_Active, and Load adds
 * the description. Strings start empty and the constructor sets the inherited IsActive to true,
 * while loaded rows write their active flag into PRG_Active.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ProductGroup :
        ModelBase
    {
        #region PublicPropeties

        public int PRG_Id { get; set; }

        public string PRG_Name { get; set; }

        public string PRG_Code { get; set; }

        public string PRG_Descr { get; set; }

        public bool PRG_Active { get; set; }

        #endregion
        
        #region PublicMethods

        public ProductGroup()
        {
            PRG_Name = string.Empty;
            PRG_Code = string.Empty;
            PRG_Descr = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PRG_Id = (int)dr["PRG_Id"];
            PRG_Name = (string)dr["PRG_Name"];
            PRG_Code = (string)dr["PRG_Code"];
            PRG_Active = (bool)dr["PRG_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // A direct cast, so a DBNull description throws InvalidCastException.
            PRG_Descr = (string)dr["PRG_Descr"];
        }

        #endregion
    }
}
