/*
 * Carries OFF_Id, STS_Id and an up flag that defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        public bool up { get; set; }
    }
}
