namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting single FileStorageFile by DEA_Id 
    /// </summary>
    public class FileStorageFilesGetSingleByDEA_IdParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DEA.Id
        /// </summary>
        public int DEA_Id { get; set; }

    }
}
