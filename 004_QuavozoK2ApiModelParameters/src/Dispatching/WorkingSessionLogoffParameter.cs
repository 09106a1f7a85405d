/*
 * Carries OFF_Id, WSE_Id and a Time value.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionLogoffParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        /// <summary>
        /// Non-nullable, so if it is never set it holds DateTime.MinValue.
        /// </summary>
        public DateTime Time { get; set; }
    }
}
