/*
 * Extends Address with the child shipment id and a sender flag, reading both only after the base
 * class has loaded its own columns.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class ConsignmentChildAddress : Address
    {
        public int SHI_Id_Child { get; set; }

        public bool IsShipmentSenderAddress { get; set; }

        public override void Load(DataRow dr)
        {
            base.Load(dr);
            SHI_Id_Child = (int)dr["SHI_Id_Child"];
            IsShipmentSenderAddress = Convert.ToBoolean(dr["IsShipmentSenderAddress"]);
        }
    }

}
