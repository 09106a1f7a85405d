/*
 * Maps a supplier bill summary export row, which holds an encoding name and an optional transform
 * template.
 */
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierBillSummaryExport : ModelBase
    {
        public int SSU_Id { get; set; }
        public string SSU_Encoding { get; set; }
        public string SSU_TransformTemplate { get; set; }

        /// <summary>
        /// Only the encoding is initialised here; SSU_TransformTemplate stays null until Load runs.
        /// </summary>
        public SupplierBillSummaryExport()
        {
            this.SSU_Encoding = string.Empty;
        }
     
        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
        }
        public void Load(System.Data.DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SSU_Id = (Int32)dr["SSU_Id"];
            // The encoding is a direct string cast, so DBNull here throws, unlike the template,
            // which goes through Util.CheckForNullString.
            this.SSU_Encoding = (string)dr["SSU_Encoding"];
            this.SSU_TransformTemplate = Util.CheckForNullString(dr["SSU_TransformTemplate"]);
        }
    }
}
