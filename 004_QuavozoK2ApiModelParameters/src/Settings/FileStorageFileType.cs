/*
 * Request parameter classes for file storage file type operations, each a set of auto-properties
 * with no logic, so nothing here checks or links the values. Most carry an OFF_Id with an FFT_Id
 * key. The order and search classes add a single bool flag, and the save class wraps a whole
 * Quavozo.K2.Model.FileStorageFileType instead.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class FileStorageFileTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int FFT_Id { get; set; }
    }
    public class FileStorageFileTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int FFT_Id { get; set; }
        public bool FFT_Active { get; set; }
    }


    public class FileStorageFileTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int FFT_Id { get; set; }

    }

    public class FileStorageFileTypeDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int FFT_Id { get; set; }

    }

    public class FileStorageFileTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int FFT_Id { get; set; }
        /// <summary>
        /// A bool left unset stays false, so a request that omits Up arrives as false.
        /// </summary>
        public bool Up { get; set; }
    }

    public class FileStorageFileTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Omitting falling gives false, the bool default.
        /// </summary>
        public bool falling { get; set; }
    }

    public class FileStorageFileTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class FileStorageFileTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int FFT_Id { get; set; }
    }

    public class FileStorageFileTypeSaveParameter
    {
        /// <summary>
        /// Holds no OFF_Id of its own, and mod stays null unless the caller sets it.
        /// </summary>
        public Quavozo.K2.Model.FileStorageFileType mod { get; set; }
    }
}
