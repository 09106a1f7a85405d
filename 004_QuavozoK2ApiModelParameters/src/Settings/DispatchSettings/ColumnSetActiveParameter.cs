/*
 * Carries OFF_Id with one Int32 and one bool, and none of them is validated.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 x { get; set; }
        public bool y { get; set; }
    }
}
