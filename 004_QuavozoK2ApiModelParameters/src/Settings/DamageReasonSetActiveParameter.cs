/*
 * Request data with OFF_Id, DAR_Id and the wanted DAR_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageReasonSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAR_Id { get; set; }

        public Boolean DAR_Active { get; set; }
    }
}
