/*
 * Request data with OFF_Id, DAT_Id and the wanted DAT_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAT_Id { get; set; }

        public Boolean DAT_Active { get; set; }
    }
}
