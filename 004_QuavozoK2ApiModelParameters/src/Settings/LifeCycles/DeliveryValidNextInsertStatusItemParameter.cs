/*
 * Carries OFF_Id, STS_Id and DSI_Id, all plain integers that default to zero.
 */
using System;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryValidNextInsertStatusItemParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        public Int32 DSI_Id { get; set; }
    }
}
