/*
 * Holds keys and an includeAll flag for a subcontractor's current shipment query.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class ShipmentGetCurrentParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Despite the _Id suffix, typed as STY_ShipmentType rather than int.
        /// </summary>
        public Quavozo.K2.Model.Tables.STY_ShipmentType STY_Id { get; set; }
        public Boolean includeAll { get; set; }
    }
}
