/*
 * Holds OFF_Id, HUB_Id, REG_Id and a dateFrom to dateTo range; unset dates read as
 * DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Terminal
{
    public class StatisticsGetHandledWeightParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        public int REG_Id { get; set; }
    }
}
