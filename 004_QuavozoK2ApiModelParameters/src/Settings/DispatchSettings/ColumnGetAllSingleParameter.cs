/*
 * Carries OFF_Id and SWC_Id, both 32-bit integers that default to zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 SWC_Id { get; set; }
    }
}
