/*
 * Holds OFF_Id and the POL_ ids as ints, decimal position, altitude, direction and speed, and a
 * POL_Time. None of these is nullable, so an unset coordinate reads 0 and an unset time reads
 * DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PositionLogUpdatePositionParameter
    {
        public int OFF_Id { get; set; }
        public int POL_Id { get; set; }
        public int POL_WSE_Id { get; set; }
        public int POL_EMP_Id { get; set; }
        public int POL_VHC_Id { get; set; }
        public int POL_SHI_Id { get; set; }
        public int POL_GZO_Id { get; set; }
        public decimal POL_Longitude { get; set; }
        public decimal POL_Latitude { get; set; }
        public decimal POL_Altitude { get; set; }
        public decimal POL_Direction { get; set; }
        public decimal POL_Speed { get; set; }
        public DateTime POL_Time { get; set; }
    }
}
