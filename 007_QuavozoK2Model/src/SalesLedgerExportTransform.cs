/*
 * Holds an export transform configuration as three text values, STR_Path, STR_Encoding and
 * STR_TransformTemplate, plus its ids. Load only delegates to LoadAsSearchResult, so both methods
 * read the same five columns. ToString() turns any DBNull text cell into an empty string instead
 * of throwing.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class SalesLedgerExportTransform : ModelBase
    {    
        public int STR_Id { get; set; }
        public string STR_Path { get; set; }
        public string STR_Encoding { get; set; }
        public string STR_TransformTemplate { get; set; }

        public SalesLedgerExportTransform()
        {
            STR_Path = string.Empty;
            STR_Encoding = string.Empty;
            STR_TransformTemplate = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            STR_Id = (int)dr["STR_Id"];
            STR_Path = dr["STR_Path"].ToString();
            STR_Encoding = dr["STR_Encoding"].ToString();
            STR_TransformTemplate = dr["STR_TransformTemplate"].ToString();
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
