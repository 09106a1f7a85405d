/*
 * Request data with OFF_Id, CGR_Id and the wanted CGR_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentGroupSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CGR_Id { get; set; }

        public Boolean CGR_Active { get; set; }
    }
}
