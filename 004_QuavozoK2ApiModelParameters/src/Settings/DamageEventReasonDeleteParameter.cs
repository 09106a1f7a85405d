/*
 * Request data holding OFF_Id and DER_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventReasonDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DER_Id { get; set; }
    }
}
