namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for checking correction deleting if queue = bil
    /// </summary>
    public class CorrectionCheckDeleteParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DCO.Id
        /// </summary>
        public int DCO_Id { get; set; }

    }
}
