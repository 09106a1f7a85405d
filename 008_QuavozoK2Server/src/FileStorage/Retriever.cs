using System.Data;

namespace Quavozo.K2.Server.FileStorage
{
    /// <summary>
    /// Provides service for server-side code that retrieves attachments to the client or to outside programs.
    /// </summary>
    public class Retriever : DatabaseAccess
    {
        /// <summary>
        /// Gets the already uploaded file and its type, type descr, filename and extension
        /// </summary>
        public DataSet GetFileInfo(int OFF_Id, int FSF_Id)
        {
            // The DataSet is returned as the procedure builds it, with no check for an empty
            // result.
            return ExecuteDataSet("k2_fst_get_file_info", "OFF_Id", OFF_Id, "FSF_Id", FSF_Id);
        }
    }
}
