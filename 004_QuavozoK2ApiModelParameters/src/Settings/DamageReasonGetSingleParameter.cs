/*
 * Request data holding OFF_Id and DAR_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageReasonGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAR_Id { get; set; }
    }
}
