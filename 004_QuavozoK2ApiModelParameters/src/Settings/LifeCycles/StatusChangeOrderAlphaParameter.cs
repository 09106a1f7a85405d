/*
 * Carries OFF_Id and one Int32, both zero unless assigned.
 */
using System;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Int32 x { get; set; }
    }
}
