/*
 * Request data with OFF_Id, CNT_Id and the wanted CNT_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentTypeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CNT_Id { get; set; }

        public Boolean CNT_Active { get; set; }
    }
}
