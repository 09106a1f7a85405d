/*
 * Request data holding only OFF_Id, which is 0 if never set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeEventGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
