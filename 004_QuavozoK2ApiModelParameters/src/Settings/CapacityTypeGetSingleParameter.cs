/*
 * Request data holding OFF_Id and CAT_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CapacityTypeGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CAT_Id { get; set; }
    }
}
