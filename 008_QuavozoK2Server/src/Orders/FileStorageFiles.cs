using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Class for methods involving the FileStorageFiles table.
    /// </summary>
    public class FileStorageFiles : DatabaseAccess
    {
        /// <summary>
        /// This loads only the first row of the first table. Both an empty result and any exception
        /// during loading give null, and the exception is logged, so callers must check for null.
        /// </summary>
        private FileStorageFile LoadModel(DataSet ds)
        {
            try
            {
                FileStorageFile o = new FileStorageFile();
                // The model is created before this check, but on an empty result it is discarded
                // and null is returned.
                if (Util.DataSetEmpty(ds))
                {
                    return null;
                }

                o.Load(ds.Tables[0].Rows[0]);
                return o;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets FileStorageFile for a certain ID, FSF_Id.
        /// </summary>
        /// <param name="OFF_Id">Office id -> where this file was stored.</param>
        /// <param name="FSF_Id">Id of requested file.</param>
        /// <returns>Model of FileStorageFile.</returns>
        public FileStorageFile GetSingle(int OFF_Id, int FSF_Id)
        {
            // This relies on LoadModel: the result is null when no file matches or loading fails.
            return LoadModel(
                    ExecuteDataSet("k2_fsf_get_single",
                                        "OFF_Id", OFF_Id,
                                        "FSF_Id", FSF_Id)
                    );
        }

        /// <summary>
        /// Gets FileStorageFile for a certain DEA_Id.
        /// </summary>
        /// <param name="OFF_Id">Office.</param>
        /// <param name="DEA_Id">Id of requested file.</param>
        /// <returns>Model of FileStorageFile.</returns>
        public FileStorageFile GetSingleByDEA_Id(int OFF_Id, int DEA_Id)
        {
            // This does the same lookup by attachment id, with the same null-on-missing rule.
            return LoadModel(
                    ExecuteDataSet("k2_fsf_get_single_by_dea_id",
                                        "OFF_Id", OFF_Id,
                                        "DEA_Id", DEA_Id)
                    );
        }
    }
}
