/*
 * Request parameter classes for holidays: a new-record request keyed by OFF_Id and a default
 * setter that adds HOL_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class HolidayGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class HolidaySetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 HOL_Id { get; set; }
    }
}
