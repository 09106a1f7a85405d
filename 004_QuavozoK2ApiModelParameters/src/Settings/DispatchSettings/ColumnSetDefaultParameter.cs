/*
 * Carries OFF_Id and one Int32, both zero unless assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public Int32 x { get; set; }
    }
}
