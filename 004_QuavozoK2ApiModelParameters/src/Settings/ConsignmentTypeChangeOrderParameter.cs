/*
 * Request data with OFF_Id, CNT_Id and an Up flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentTypeChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CNT_Id { get; set; }

        public Boolean Up { get; set; }
    }
}
