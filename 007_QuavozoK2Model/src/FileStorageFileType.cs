/*
 * Holds a file type record with an optional POT link and a name. The search-list loader reads
 * every field, and Load just delegates to it, so both fill the same four members.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class FileStorageFileType : ModelBase
    {
        public int FFT_Id { get; set; }
        public int? FFT_POT_Id { get; set; }
        public string FFT_Name { get; set; }

        public FileStorageFileType()
        {
            FFT_Name = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            FFT_Id = (int)dr["FFT_Id"];
            FFT_POT_Id = Util.CheckForNullableInteger(dr["FFT_POT_Id"]);
            FFT_Name = (string)dr["FFT_Name"];
        }

        /// <summary>
        /// Because Load delegates, any column added to LoadAsSearchResult is loaded here as well.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
