/*
 * Holds cached routes split by kind and filters them by a date window and by auto dispatch rules
 * for a location or hub. Every query uses the same date rule: template routes always pass, and
 * other routes pass only when both a date and a day count are given and the route date falls
 * inside that window. Point to point queries run the location filter twice, once for each end.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class RouteData
    {
        public List<Route> PickupRoutes { get; set; }

        public List<Route> DeliveryRoutes { get; set; }

        public List<Route> LineHaulRoutes { get; set; }

        public List<Route> PointToPointRoutes { get; set; }

        /// <summary>
        /// All four lists start empty, so the getters return empty results before any routes are
        /// loaded.
        /// </summary>
        public RouteData()
        {
            PickupRoutes = new List<Route>();
            DeliveryRoutes = new List<Route>();
            LineHaulRoutes = new List<Route>();
            PointToPointRoutes = new List<Route>();
        }

        public List<Route> GetPickupRoutes(int COU_Id, string zipcode, string city, DateTime? date, int? instanceDays)
        {
            return GetRoutes(PickupRoutes, AUT_AutoDispatchRuleType.PICKUP, COU_Id, zipcode, city, date, instanceDays);
        }

        public List<Route> GetDeliveryRoutes(int COU_Id, string zipcode, string city, DateTime? date, int? instanceDays)
        {
            return GetRoutes(DeliveryRoutes, AUT_AutoDispatchRuleType.DELIVERY, COU_Id, zipcode, city, date, instanceDays);
        }

        public List<Route> GetPointToPointRoutes(int COU_Id_From, string zipcodeFrom, string cityFrom, int COU_Id_To, string zipcodeTo, string cityTo, DateTime? date, int? instanceDays)
        {
            // The first pass keeps routes whose pickup rules match the origin. The second narrows
            // that result to routes whose delivery rules match the destination.
            var result = GetRoutes(PointToPointRoutes, AUT_AutoDispatchRuleType.PICKUP, COU_Id_From, zipcodeFrom, cityFrom, date, instanceDays);
            return GetRoutes(result, AUT_AutoDispatchRuleType.DELIVERY, COU_Id_To, zipcodeTo, cityTo, date, instanceDays);
        }

        public List<Route> GetLineHaulRoutes(int HUB_Id_From, DateTime? date, int? instanceDays)
        {
            var result = new List<Route>();

            foreach (var route in LineHaulRoutes)
            {
                //-- NO TEMPLATE -- DATE RANGE --
                if (false == route.ROU_ScheduledTemplate)
                {
                    // This is reached only for non-template routes, and a null date or day count
                    // drops the route.
                    if (false == route.ROU_ScheduledTemplate && date.HasValue && instanceDays.HasValue)
                    {
                        // The window is inclusive. With instanceDays 3, a route dated on the given
                        // date or up to three days after it is kept, and one dated four days after
                        // it is skipped.
                        if (route.ROU_Date >= date && route.ROU_Date <= date.Value.AddDays(instanceDays.Value))
                        {
                            //IN RANGE
                        }
                        else
                        {
                            //NOT IN RANGE
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }

                // A route is added once when any of its pickup rules belongs to the origin hub,
                // and the break keeps several matching rules from adding it more than once.
                foreach (var adr in route.AutoDispatchRules)
                {
                    if (adr.AUD_AUT_Id == AUT_AutoDispatchRuleType.PICKUP)
                    {
                        if (adr.AUD_HUB_Id == HUB_Id_From)
                        {
                            result.Add(route);

                            //Break foreach AutoDispatchRules
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This is the filter behind the public getters. It applies the date rule, then keeps a
        /// route when one of its rules has the requested type and matches the country, zip code and
        /// city through MatchesZipCode.
        /// </summary>
        private List<Route> GetRoutes(List<Route> routes, AUT_AutoDispatchRuleType AUT_Id, int COU_Id, string zipcode, string city, DateTime? date, int? instanceDays)
        {
            var result = new List<Route>();

            foreach (var route in routes)
            {
                //-- NO TEMPLATE -- DATE RANGE --
                if (false == route.ROU_ScheduledTemplate)
                {
                    if (false == route.ROU_ScheduledTemplate && date.HasValue && instanceDays.HasValue)
                    {
                        if (route.ROU_Date >= date && route.ROU_Date <= date.Value.AddDays(instanceDays.Value))
                        {
                            //IN RANGE
                        }
                        else
                        {
                            //NOT IN RANGE
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }

                foreach (var adr in route.AutoDispatchRules)
                {
                    // Breaking after the first match adds each route at most once, even when
                    // several of its rules match.
                    if (adr.AUD_AUT_Id == AUT_Id && adr.MatchesZipCode(COU_Id, zipcode, city))
                    {
                        result.Add(route);

                        //Break foreach AutoDispatchRules
                        break;
                    }
                }
            }

            return result;
        }
    }
}
