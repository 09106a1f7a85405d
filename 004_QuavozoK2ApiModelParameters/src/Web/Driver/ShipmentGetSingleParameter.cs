/*
 * Holds a SHI_Id with a separate EMP_OFF_Id and EMP_Id pair, OFF_Id and an includeAll flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Driver
{
    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int EMP_OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public Boolean includeAll { get; set; }
    }
}
