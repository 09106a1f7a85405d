/*
 * Carries OFF_Id, VHC_Id and a StartDate and StopDate pair; nothing here requires StartDate to
 * come before StopDate.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    using System;

    public class VehicleGetWorkingSessionsParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }
    }
}
