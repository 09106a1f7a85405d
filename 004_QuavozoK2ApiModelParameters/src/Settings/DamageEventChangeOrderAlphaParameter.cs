/*
 * Request data with OFF_Id and a falling flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }

        public Boolean falling { get; set; }
    }
}
