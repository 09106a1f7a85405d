/*
 * Request data holding OFF_Id and DEO_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DeliveryOptionGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DEO_Id { get; set; }
    }
}
