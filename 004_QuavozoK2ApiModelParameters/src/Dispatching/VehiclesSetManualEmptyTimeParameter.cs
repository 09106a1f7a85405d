/*
 * Carries OFF_Id, VHC_Id and an emptyTime value.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class VehiclesSetManualEmptyTimeParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        /// <summary>
        /// Non-nullable, so if it is never set it holds DateTime.MinValue.
        /// </summary>
        public DateTime emptyTime { get; set; }
    }
}
