/*
 * Holds one stored file record, made up of its key, its FST link, an optional FFT type link and a
 * logical name, and Load fills all of them from a data row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class FileStorageFile : ModelBase
    {
        public int FSF_Id { get; set; }
        public int FSF_FST_Id { get; set; }

        public int? FSF_FFT_Id { get; set; }
        public string FSF_LogicalName { get; set; }

        public FileStorageFile()
        {
            FSF_LogicalName = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// LoadAsSearchResult reads nothing, so every field comes from the direct casts here; only
        /// FSF_FFT_Id may be DBNull.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            FSF_Id = (int)dr["FSF_Id"];
            FSF_FST_Id = (int)dr["FSF_FST_Id"];
            FSF_FFT_Id = Util.CheckForNullableInteger(dr["FSF_FFT_Id"]);
            FSF_LogicalName = (string)dr["FSF_LogicalName"];
        }
    }
}
