/*
 * Carries OFF_Id and ItemId; Int32 is the same type as int, so both are plain 32-bit integers.
 */
using System;
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Int32 ItemId { get; set; }
    }
}
