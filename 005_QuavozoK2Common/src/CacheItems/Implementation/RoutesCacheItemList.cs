/*
 * Sorts one office's routes into the lists of a new RouteData by reading each route's
 * auto-dispatch rules. The routes come from the shared Cache.Routes list, not from this instance's
 * own offices. Flags are set per route from its rules, then tested to decide which lists receive
 * the route. The constructors only pass the refresh data type and load type to CacheItemList.
 */
using Quavozo.K2.Common.CacheItems.Data;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System.Windows.Controls;
using AutoDispatchRule = Quavozo.K2.Common.CacheItems.DataItems.AutoDispatchRule;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    public class RoutesCacheItemList<T> : CacheItemList<T> where T : DataItem, new()
    {
        public RouteData GetRouteData(int OFF_Id)
        {
            RouteData data = new RouteData();

            foreach (var routeItem in Cache.Routes.GetAll(OFF_Id))
            {
                // These flags are reset for each route, so one route's rules never affect
                // another's placement.
                bool routeStartsAtHub = false;
                bool routeEndsAtHub = false;
                bool routeStartsAtCustomerSite = false;
                bool routeEndsAtCustomerSite = false;

                // Rule order does not matter. A route with rules [RouteEndsAtHub,
                // RouteStartsAtHub] sets both hub flags just as the reverse order would.
                foreach (AutoDispatchRule rule in routeItem.AutoDispatchRules)
                {
                    if (rule.AUD_AUT_Id == AUT_AutoDispatchRuleType.RouteStartsAtHub)
                    {
                        int hubId = rule.AUD_HUB_Id;
                        routeStartsAtHub = true;
                    }
                    else if (rule.AUD_AUT_Id == AUT_AutoDispatchRuleType.RouteEndsAtHub)
                    {
                        int hubId = rule.AUD_HUB_Id;
                        routeEndsAtHub = true;
                    }
                }

                // These are separate tests, not an else-if chain, so a route is checked against
                // every list. One that starts and ends at a hub goes into LineHaulRoutes.
                if (routeStartsAtHub && routeEndsAtHub)
                {
                    data.LineHaulRoutes.Add(routeItem);
                }

                if (routeStartsAtCustomerSite && routeEndsAtCustomerSite)
                {
                    data.PointToPointRoutes.Add(routeItem);
                }

                if (routeStartsAtCustomerSite && routeEndsAtHub)
                {
                    data.PickupRoutes.Add(routeItem);
                }

                if (routeStartsAtHub && routeEndsAtCustomerSite)
                {
                    data.DeliveryRoutes.Add(routeItem);
                }
            }

            return data;
        }

        public RoutesCacheItemList(RefreshDataMessage.DataTypes refreshDataType) : base(refreshDataType)
        {
        }

        public RoutesCacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes) : base(refreshDataType, cacheLoadTypes)
        {
        }
    }
}
