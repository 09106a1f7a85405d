/*
 * Holds a SHI_Id with an OFF_Id_Resource and SCO_Id pair, OFF_Id and an includeAll flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int SCO_Id { get; set; }
        public Boolean includeAll { get; set; }
    }
}
