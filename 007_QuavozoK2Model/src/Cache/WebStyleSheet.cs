/*
 * Holds one web style sheet read from a DataRow: the inherited id, name and active flag, plus two
 * style text fields, an exclude-original flag and two colour ints.
 */
namespace Quavozo.K2.Model.Cache
{
    using System.Data;
    using Quavozo.Utility;

    public class WebStyleSheet : CacheItemModelBase
    {
        public string WSS_Data { get; set; }
        public string WSS_Data_New { get; set; }
        public bool WSS_DontIncludeOriginal { get; set; }
        public int WSS_PrimaryColor { get; set; }
        public int WSS_SecondaryColor { get; set; }

        public WebStyleSheet() { }

        public WebStyleSheet(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["WSS_Id"];
            Name = (string)dr["WSS_Name"];
            // Both text columns use direct string casts, so a DBNull in either throws
            // InvalidCastException.
            WSS_Data = (string)dr["WSS_Data"];
            WSS_Data_New = (string)dr["WSS_Data_New"];
            WSS_DontIncludeOriginal = (bool)dr["WSS_DontIncludeOriginal"];
            WSS_PrimaryColor = (int)dr["WSS_PrimaryColor"];
            WSS_SecondaryColor = (int)dr["WSS_SecondaryColor"];
            IsActive = (bool)dr["WSS_Active"];
        }

        /// <summary>
        /// Only forwards to LoadAsSearchResult, so both methods and the row constructor read the
        /// same columns.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
