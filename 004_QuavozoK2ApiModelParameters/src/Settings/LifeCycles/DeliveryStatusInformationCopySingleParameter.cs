/*
 * Carries OFF_Id, DSI_Id and DLC_Id; DSI_Id is declared int and DLC_Id Int32, which are the same
 * type.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int DSI_Id { get; set; }
        public Int32 DLC_Id { get; set; }
    }
}
