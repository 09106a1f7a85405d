/*
 * Request data holding OFF_Id and DTE_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeEventDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DTE_Id { get; set; }
    }
}
