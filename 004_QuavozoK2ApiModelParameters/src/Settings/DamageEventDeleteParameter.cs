/*
 * Request data holding OFF_Id and DAE_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAE_Id { get; set; }
    }
}
