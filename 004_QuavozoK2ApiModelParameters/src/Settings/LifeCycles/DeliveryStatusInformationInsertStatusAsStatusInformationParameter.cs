/*
 * Carries OFF_Id, STS_Id and DLC_Id, three plain integers with no validation and a default of
 * zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationInsertStatusAsStatusInformationParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        public Int32 DLC_Id { get; set; }
    }
}
