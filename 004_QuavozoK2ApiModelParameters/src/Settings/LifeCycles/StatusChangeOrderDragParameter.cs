/*
 * Carries OFF_Id plus MoveSTS_Id and TargetSTS_Id, two separate STS ids.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public Int32 MoveSTS_Id { get; set; }
        public Int32 TargetSTS_Id { get; set; }
    }
}
