namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting single fsf attachment 
    /// </summary>
    public class FileStorageFilesGetSingleParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// FSF.Id
        /// </summary>
        public int FSF_Id { get; set; }


    }
}
