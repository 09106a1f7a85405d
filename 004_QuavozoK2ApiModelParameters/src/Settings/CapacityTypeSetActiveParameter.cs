/*
 * Request data with OFF_Id, CAT_Id and the wanted CAT_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CapacityTypeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 CAT_Id { get; set; }

        public Boolean CAT_Active { get; set; }
    }
}
