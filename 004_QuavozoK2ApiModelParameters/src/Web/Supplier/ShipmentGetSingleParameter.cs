/*
 * Holds a SHI_Id with a SUP_OFF_Id and SUP_Id pair, OFF_Id and an includeAll flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SUP_OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public Boolean includeAll { get; set; }
    }
}
