/*
 * Cache item for a file storage file type, filled from one DataRow: the DataRow constructor calls
 * Load, which forwards to LoadAsSearchResult to set the inherited OFF_Id, Id and Name plus
 * FFT_POT_Id.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class FileStorageFileType : CacheItemModelBase
    {
        #region Public Property
        public int? FFT_POT_Id { get; set; }
        #endregion

        #region Constructor
        public FileStorageFileType()
        {

        }
        public FileStorageFileType(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            //Common Expression
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["FFT_Id"];
            // Read through Util.CheckForNullableInteger to match the int? property, unlike the
            // direct casts used on the other columns.
            this.FFT_POT_Id = Util.CheckForNullableInteger(dr["FFT_POT_Id"]);
            this.Name = (string)dr["FFT_Name"];
        }

        #endregion

        #region From ILoad

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
