/*
 * Request data holding OFF_Id and CNT_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentTypeSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CNT_Id { get; set; }
    }
}
