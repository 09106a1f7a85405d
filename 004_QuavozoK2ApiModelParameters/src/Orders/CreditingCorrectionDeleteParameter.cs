namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for deleting credit corrections
    /// </summary>
    public class CreditingCorrectionDeleteParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CCO.Id
        /// </summary>
        public int CCO_Id { get; set; }

    }
}
