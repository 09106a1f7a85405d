/*
 * Holds the shipment keys and the isChecked value to set; unset means false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentSetShipmentCheckedParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public Boolean isChecked { get; set; }
    }
}
