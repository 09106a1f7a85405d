/*
 * Request data holding OFF_Id and DAT_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAT_Id { get; set; }
    }
}
