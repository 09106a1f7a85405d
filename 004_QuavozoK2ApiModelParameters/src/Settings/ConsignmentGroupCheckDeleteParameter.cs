/*
 * Request data holding OFF_Id and CGR_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentGroupCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CGR_Id { get; set; }
    }
}
