using System;
namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for get resource values for period
    /// </summary>
    public class PriceGetResourceValuesForPeriodParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// EMP.Id
        /// </summary>
        public int EMP_Id { get; set; }

        /// <summary>
        /// VHC.Id
        /// </summary>
        public int VHC_Id { get; set; }

        /// <summary>
        /// SCO.Id
        /// </summary>
        public int SCO_Id { get; set; }

        /// <summary>
        /// start date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date
        /// </summary>
        public DateTime EndDate { get; set; }

    }
}
