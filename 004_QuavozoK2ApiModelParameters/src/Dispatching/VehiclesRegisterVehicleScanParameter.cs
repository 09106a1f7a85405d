/*
 * Carries one scan of the vehicle keyed by VHC_Id at a terminal and HUB_Id, with a departure flag
 * and an optional scan time.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class VehiclesRegisterVehicleScanParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Terminal { get; set; }
        public int HUB_Id { get; set; }
        public bool VSC_Departure { get; set; }
        /// <summary>
        /// Nullable, so null is kept apart from any real time.
        /// </summary>
        public DateTime? VSC_ScanTime { get; set; } // optional
    }
}
