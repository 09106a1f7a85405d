/*
 * Request data with OFF_Id, DAE_Id and an Up flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAE_Id { get; set; }

        public Boolean Up { get; set; }
    }
}
