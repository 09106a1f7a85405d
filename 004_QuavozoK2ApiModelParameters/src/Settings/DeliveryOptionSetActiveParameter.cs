/*
 * Request data with OFF_Id, DEO_Id and the wanted DEO_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DeliveryOptionSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DEO_Id { get; set; }

        public Boolean DEO_Active { get; set; }
    }
}
