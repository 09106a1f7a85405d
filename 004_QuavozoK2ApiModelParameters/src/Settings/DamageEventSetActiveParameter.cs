/*
 * Request data with OFF_Id, DAE_Id and the wanted DAE_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAE_Id { get; set; }

        public Boolean DAE_Active { get; set; }
    }
}
