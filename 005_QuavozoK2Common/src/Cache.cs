/*
 * Keeps a registry of cache lists, built by reflection over the public fields of Cache and keyed
 * by each list's refresh data type. The registry is used to find entries that are not loaded,
 * fetch them from the server in one call and route each returned container to its list. It also
 * steps dates forward past weekends and active holidays to find working days. A set of predicates
 * filters selectable items. Refresh requests are broadcast through the exchange, and local
 * invalidation runs on a background thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Common.MessageClient;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using Report = Quavozo.K2.Common.CacheItems.SelectableItems.Report;
using PriceList = Quavozo.K2.Common.CacheItems.SelectableItems.PriceList;
using Hub = Quavozo.K2.Common.CacheItems.SelectableItems.Hub;
using PodType = Quavozo.K2.Common.CacheItems.SelectableItems.PodType;
using CompactCustomer = Quavozo.K2.Common.CacheItems.SelectableItems.CompactCustomer;
using MessageType = Quavozo.K2.Common.MessageClient.MessageType;
using Holiday = Quavozo.K2.Common.CacheItems.SelectableItems.Holiday;

namespace Quavozo.K2.Common
{
    public partial class Cache
    {
        /// <summary>
        /// Built lazily on first access. If two lists report the same RefreshDataType, the one
        /// reflected later overwrites the earlier one.
        /// </summary>
        public static ConcurrentDictionary<RefreshDataMessage.DataTypes, ICacheItemList> Caches
        {
            get
            {
                if (_caches == null)
                {
       
                    _caches = new ConcurrentDictionary<RefreshDataMessage.DataTypes, ICacheItemList>();
                    // GetFields() with no binding flags returns only public fields, and
                    // GetValue(null) then reads static fields.
                    FieldInfo[] fields = typeof(Cache).GetFields();
                    foreach (FieldInfo fieldInfo in fields)
                    {
                        if (typeof(ICacheItemList).IsAssignableFrom(fieldInfo.FieldType))
                        {
                            ICacheItemList value = fieldInfo.GetValue(null) as ICacheItemList;

                            // A field that is still null when the registry is first built is
                            // skipped, and this getter never adds it afterwards because _caches is
                            // already set.
                            if (value != null)
                                _caches[value.RefreshDataType] = value;
                        }
                    }
                }
                return _caches;
            }
        }

        /// <summary>
        /// Only items whose type is registered and whose list reports the data as not loaded are
        /// gathered. Unregistered types are silently ignored. If nothing is missing, no server call
        /// is made.
        /// </summary>
        public static void EnsureLoaded(List<CacheVerificationData> items)
        {
            List<CacheVerificationData> missingContainers = new List<CacheVerificationData>();

            int offId = 0;
            foreach (CacheVerificationData item in items)
            {
                if(Caches.ContainsKey(item.CacheType) && !Caches[item.CacheType].IsDataLoaded(item.OFF_Id, item.Id, item.ParentId))
                {
                    missingContainers.Add(item);
                    // offId stays at the OFF_Id of the first missing item that has a nonzero
                    // OFF_Id. For example, if missing items have OFF_Id 3 and 5, the single server
                    // request uses 3 for both.
                    if (offId == 0)
                        offId = item.OFF_Id;
                }
            }

            if (missingContainers.Count == 0)
                return;

            ServerProxy.Cache webCache = new ServerProxy.Cache();
            List<ResultContainer> results = webCache.GetCaches(offId, missingContainers);
            // Both id lists are null here, so every container's LoadResults receives a null id
            // list.
            LoadData(results , null, null);
        }

        /// <summary>
        /// Each container chooses ids when SubQuery is set and parentIds otherwise. The indexer
        /// throws KeyNotFoundException if a container's DataType has no registered list.
        /// </summary>
        public static void LoadData(List<ResultContainer> results, List<int> ids, List<int> parentIds)
        {
            foreach (ResultContainer container in results)
            {
                var loadIds = container.SubQuery ? ids : parentIds;
                Caches[container.DataType].LoadResults(container, loadIds);
            }
        }

        /// <summary>
        /// A value above 30 or below zero is reset to 0, so the result becomes the first working
        /// day on or after date. The time of day is kept, and holidays are compared by date only.
        /// </summary>
        public static DateTime GetWorkingDay(int OFF_Id, DateTime date, int workingDaysToAdd, bool isSaturdayWorkingDay = false, bool isSundayWorkingDay = false)
        {
            if (workingDaysToAdd > 30 || workingDaysToAdd < 0)
                workingDaysToAdd = 0;

         
            // The first pass does not advance, so a start date that is already a working day
            // counts as day zero. Example: Friday with one day to add, weekends off and no
            // holidays: the first pass keeps Friday; the second pass moves to Saturday, then skips
            // to Monday, which is returned.
            bool firstPass = true;
            do
            {
                if (!firstPass)
                    date = date.AddDays(1);
                firstPass = false;

                // Active holidays of the given office are reloaded on every pass, then date skips
                // forward over disabled weekend days and holidays.
                List<Holiday> holidays = Holidays.GetAll(OFF_Id, false);

                while ((date.DayOfWeek == DayOfWeek.Sunday && !isSundayWorkingDay) || //sunday
                       (date.DayOfWeek == DayOfWeek.Saturday && !isSaturdayWorkingDay) || //saturday
                       holidays.Exists(h => h.HOL_Active && h.HOL_Date == date.Date))
                {
                    date = date.AddDays(1);
                }
            } while (workingDaysToAdd-- > 0);
            return date;
        }

        #region Predefined Searches
        //---------------------------------------------------------------------------------------
        public static bool ReportsFreightBillCheck(Report itm)
        {
            return itm.REP_EligibleFreightBill;
        }
        public static bool ReportsOderListCheck(Report itm)
        {
            return itm.REP_EligibleOrderList;
        }
        public static bool ReportsPackageLabellCheck(Report itm)
        {
            return itm.REP_EligiblePackageLabel;
        }
        //---------------------------------------------------------------------------------------
        public static bool ReportTypeNormalCheck(Report itm)
        {
            return itm.REP_RET_Id == 1;
        }
        public static bool ReportTypeTextCheck(Report itm)
        {
            return itm.REP_RET_Id == 2;
        }
        //---------------------------------------------------------------------------------------
        public static bool CustomerPriceListCheck(PriceList itm)
        {
            // Customer and resource price list checks are exact complements, so every price list
            // matches exactly one of them.
            return !itm.PLI_ResourcePriceList;
        }
        public static bool ResourcePriceListCheck(PriceList itm)
        {
            return itm.PLI_ResourcePriceList;
        }
        //---------------------------------------------------------------------------------------
        public static bool MainPodTypeCheck(PodType itm)
        {
            // Main and sub pod type checks are complements based on whether POT_POT_Id_Main is
            // zero.
            return itm.POT_POT_Id_Main == 0;
        }
        public static bool SubPodTypeCheck(PodType itm)
        {
            return itm.POT_POT_Id_Main != 0;
        }
        //---------------------------------------------------------------------------------------
        public static bool MainCustomerCheck(CompactCustomer itm)
        {
            return itm.CUS_MainCustomer;
        }
        //---------------------------------------------------------------------------------------
        public static bool MainHubCheck(Hub itm)
        {
            return itm.HUB_MainHub;
        }

        /// <summary>
        /// Returns as soon as the background thread is started, not when the cache is marked dirty.
        /// </summary>
        public static void WebRefreshAndReloadCacheLocally(RefreshDataMessage fdm)
        {
            RefreshAndReloadCacheLocally(fdm);
        }

        #endregion

        /// <summary>
        /// For parent-scoped cache types, the item's parent is looked up in the cache and the
        /// request is re-sent through the parentId overload. A non-delete call that takes this path
        /// also logs a warning. Types without a case, including HolidayCache, are broadcast with
        /// parentId 0.
        /// </summary>
        public static void TriggerGlobalCacheRefresh(int OFF_Id, int XXX_Id, RefreshDataMessage.DataTypes dataType, bool delete)
        {
            int parentId = 0;
            switch (dataType)
            {
                case RefreshDataMessage.DataTypes.CustomerReferenceCache:
                    // If GetSingle returns null, for example when the item is not cached, ??
                    // yields 0 and the message falls through to a broadcast without a parent.
                    parentId = CustomerReferences.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.CustomerProjectCache:
                    parentId = CustomerProjects.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.ProjectNumberCache:
                    parentId = ProjectNumbers.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.NotificationPreferenceCache:
                    parentId = NotificationPreferences.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.ProductCache:
                    parentId = Products.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.TerminalPrintingPlacesCache:
                    parentId = TerminalPrintingPlaces.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.ChatGroupMemberCache:
                    parentId = ChatGroupMembers.GetSingle(OFF_Id, XXX_Id, true)?.ParentId ?? 0;
                    break;
                case RefreshDataMessage.DataTypes.HolidayCache:
                    break;
            }

            if (parentId != 0)
            {
                if(!delete)
                    Util.LogWarning("Cache with parent refreshed individualy, prefer calling with parentId.", new Exception());
                TriggerGlobalCacheRefresh(OFF_Id, XXX_Id, parentId, dataType, delete);
                return;
            }

            var fdm = new RefreshDataMessage(OFF_Id, XXX_Id, 0, dataType, delete);
            // When GlobalData.Exchange is null, nothing is sent and no error is raised.
            GlobalData.Exchange?.Send(OFF_Id, MessageType.RefreshData, fdm);
        }
        public static void TriggerGlobalCacheRefresh(int OFF_Id, int XXX_Id, int parentId, RefreshDataMessage.DataTypes dataType, bool delete)
        {
            var fdm = new RefreshDataMessage(OFF_Id, XXX_Id, parentId, dataType, delete);
            GlobalData.Exchange?.Send(OFF_Id, MessageType.RefreshData, fdm);
        }
        /// <summary>
        /// Marking the cache dirty runs on its own thread so the caller is not blocked.
        /// IsBackground means this thread will not keep the process alive at shutdown, and the
        /// thread name carries the data type.
        /// </summary>
        internal static void RefreshAndReloadCacheLocally(RefreshDataMessage fdm)
        {
            Thread refreshCacheThread = new Thread(() =>
            {
                SetCacheDataDirty(fdm);
            });
            refreshCacheThread.Name = "Set cache dirty " + fdm.DataType.ToString();
            refreshCacheThread.IsBackground = true;
            refreshCacheThread.Start();
           
        }
    }
}
