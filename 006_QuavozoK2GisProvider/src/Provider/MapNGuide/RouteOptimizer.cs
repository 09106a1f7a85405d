/*
 * Sends lists of shipments to a remote tour-planning SOAP service and writes the planned stop
 * order, arrival times, driving periods and waiting periods back onto the caller's shipment
 * objects. Each shipment becomes either a two-point order (pickup, then drop-off) or a
 * drop-off-only order when it is already picked up. Every generated transport point gets a running
 * integer id, and that id keys a dictionary back to the shipment and to which side of it the point
 * is. The single-vehicle path makes one synchronous sequencing call and can pass a pre-sorted tour
 * from SortTourPoints to lock the order. The multi-vehicle path starts an asynchronous job, polls
 * it until it ends and then fetches the plan. Both paths use the client, caller context and random
 * source created once per instance, mutate and return the input list, and log and return null when
 * anything throws.
 */
using Quavozo.K2.GisProvider.MapNGuide.XTour;
using Quavozo.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace Quavozo.K2.GisProvider.Provider.MapNGuide
{
    public class RouteOptimizer : IRouteOptimizer
    {
        private int _OFF_Id;
        public int OFF_Id
        {
            get
            {
                return _OFF_Id;
            }
            set
            {
                _OFF_Id = value;
            }
        }

        /// <summary>
        /// Read only in the constructor, where it picks the endpoint URL, so changing it later does
        /// not change which service the existing client calls.
        /// </summary>
        public bool UseHereMaps { get; set; }

        /// <summary>
        /// Created once in the constructor and reused by every service call made on this instance.
        /// </summary>
        XTourWSClient _xm;
        /// <summary>
        /// Sent with every service call. It asks for decimal geographic coordinates and plain
        /// geometry, which matches every point below putting longitude in x and latitude in y.
        /// </summary>
        CallerContext _cc = new CallerContext
        {
            wrappedProperties = new CallerContextProperty[] {
                   new CallerContextProperty
                       {
                           key = "CoordFormat",
                           value = "OG_GEODECIMAL"
                       },
                      new CallerContextProperty
                       {
                           key = "Profile",
                           value = "default"
                       },
                        new CallerContextProperty
                       {
                           key = "ResponseGeometry",
                           value = "PLAIN"
                       }
                }
        };

        /// <summary>
        /// Supplies the random distance-matrix id drawn at the start of each optimize call; there
        /// is one instance per optimizer.
        /// </summary>
        Random _rand = new Random();

        /// <summary>
        /// Transport security mode means the URL from Settings.XTourUrl has to be an https address,
        /// and the basic credential type makes the username and password below go out as HTTP basic
        /// authentication.
        /// </summary>
        public RouteOptimizer(bool useHereMaps)
        {
            UseHereMaps = useHereMaps;
            var _xtourBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

            // Replies larger than 262144 bytes (256 KiB) are rejected by the binding, and a send
            // may run up to ten minutes before it times out.
            _xtourBinding.MaxReceivedMessageSize = 262144; _xtourBinding.SendTimeout = new TimeSpan(0, 10, 0);
            _xtourBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            _xm = new XTourWSClient(_xtourBinding, new EndpointAddress(new Uri(Settings.XTourUrl(UseHereMaps))));
            // Credentials are set after the client is built and before any call is made, so every
            // request on this instance carries them.
            _xm.ClientCredentials.UserName.UserName = Credentials.Username;
            _xm.ClientCredentials.UserName.Password = Credentials.Password;
        }
        public Route<Coordinate> OptimizeRoute(Route<Coordinate> route)
        {
            return null;
        }

        public Route<Address> OptimizeRoute(Route<Address> route)
        {
            return null;
        }


        /// <summary>
        /// Builds a point with no opening window, so no time limit is attached to it; it is used
        /// only for the optional starting position in OptimizeShipments. The Specified flags must
        /// be true or the serializer leaves out the matching value fields.
        /// </summary>
        private TransportPoint GetTransportPoint(int id, int siteId, string descr, double longitude, double latitude, int stayTime)
        {
            var transportPointA = new TransportPoint
            {
                id = id,
                description = descr,
                extraSitePeriod = stayTime,
                extraSitePeriodSpecified = true,
                siteId = siteId,
                siteIdSpecified = true,
                location = new Point
                {
                    point = new PlainPoint
                    {
                        x = longitude,
                        y = latitude
                    }
                }
            };
            return transportPointA;
        }

        /// <summary>
        /// When ignoreTimeConstraints is true this returns the same shape as the six-argument
        /// overload, and earliestOpen and latestOpen are dropped entirely.
        /// </summary>
        private TransportPoint GetTransportPoint(int id, int siteId, string descr, double longitude, double latitude, int stayTime, int earliestOpen, int latestOpen, bool ignoreTimeConstraints)
        {
            if (ignoreTimeConstraints)
            {
                return new TransportPoint
                {
                    id = id,
                    description = descr,
                    extraSitePeriod = stayTime,
                    extraSitePeriodSpecified = true,
                    siteId = siteId,
                    siteIdSpecified = true,
                    location = new Point
                    {
                        point = new PlainPoint
                        {
                            x = longitude,
                            y = latitude
                        }
                    }
                };
            }

            // Otherwise one opening interval is attached, marked with the COMPLETE_SERVICE
            // constraint; for example, earliestOpen 3600 and latestOpen 7200 give a single
            // interval from 3600 till 7200.
            var transportPointA = new TransportPoint
            {
                id = id,
                description = descr,
                extraSitePeriod = stayTime,
                extraSitePeriodSpecified = true,
                siteId = siteId,
                siteIdSpecified = true,
                openingIntervalConstraint = OpeningIntervalConstraint.COMPLETE_SERVICE,
                wrappedOpeningIntervals = new Interval[] { new Interval { from = earliestOpen, till = latestOpen } },
                location = new Point
                {
                    point = new PlainPoint
                    {
                        x = longitude,
                        y = latitude
                    }
                }
            };
            return transportPointA;
        }


        /// <summary>
        /// Produces the tour points that are sent as a fixed tour: the optional start point comes
        /// first, then one point per sorter entry in its final order. Each point carries the
        /// sorter's Id, which equals the transport point id generated for the order. TPSList is
        /// replaced by a sorted copy, so the caller's list keeps its own order.
        /// </summary>
        public List<SequencingTourPoint> SortTourPoints(List<TourPointSorter> TPSList, SequencingTourPoint Vehicle)
        {
            var list = new List<SequencingTourPoint>();

            // Example: two entries with SortOrder 2 and LatestTime 500 and 300 come out with the
            // 300 one first. When SortOrder and LatestTime are both equal, the shipment id
            // decides.
            TPSList = TPSList.OrderBy(a => a.SortOrder).ThenBy(a => a.LatestTime).ThenBy(a => a.SHI_Id).ToList();

            // The list is walked from the end toward the start. Whenever a pickup sits after its
            // own drop-off, the pickup is moved to the drop-off's index, so it lands directly in
            // front of it. After a move the same index is checked again, because the item that
            // shifted into it has not been visited yet.
            for (int i = TPSList.Count() - 1; i >= 0; i--)
            {
                var currentAddress = TPSList[i];
                if (currentAddress.AddressType == AddressTypes.From && currentAddress.Sibling != null)
                {
                    // IndexOf compares by reference here because TourPointSorter does not override
                    // Equals, so the sibling must be the exact object linked in OptimizeShipments.
                    var j = TPSList.IndexOf(currentAddress.Sibling);
                    if (j != -1 && j < i)
                    {
                        // Trace: with [drop-off B at 0, pickup A at 1], at i=1 A's sibling is at
                        // j=0. A is removed and inserted at 0, giving [A, B]. i becomes 2, the
                        // loop decrement brings it back to 1, and B is a drop-off, so it is
                        // skipped.
                        TPSList.RemoveAt(i);
                        TPSList.Insert(j, currentAddress);
                        i++;
                    }
                }
            }

            // The start position has to lead the tour, so it is added before any shipment point.
            if (Vehicle != null)
            {
                list.Add(Vehicle);
            }

            foreach (var item in TPSList)
            {
                // Only id, type and description are sent; timings are read later from the tour
                // points in the plan result.
                list.Add(new SequencingTourPoint()
                {
                    id = item.Id,
                    type = TourPointType.TRANSPORT_POINT,
                    description = item.Description
                });
            }

            return list;
        }

        /// <summary>
        /// Plans all shipments across the given vehicles as one asynchronous job. It returns the
        /// same shipments list, annotated, together with one Vehicle per returned chain that holds
        /// the chain's vehicle id and its drive time from the start location. Shipments already
        /// assigned to a vehicle are added as orders pinned to that vehicle. The call blocks until
        /// the job reports SUCCEEDED or FAILED; on any exception it logs, records the failure and
        /// returns null.
        /// </summary>
        public Tuple<List<ShipmentCoordinates>, List<Vehicle>> OptimizeShipmentsMultipleVehicles(List<ShipmentCoordinates> shipments, List<Vehicle> vehicles, int allowedOptimizationTimeInSeconds, bool ignoreTimeConstraints, bool calculateDrivingTimeFromCurrentPosition, int stayTime)
        {
            int watch = Environment.TickCount;

            try
            {
                // One random id is shared by every vehicle and by the distance-matrix request
                // below, so the road matrix built for this job is tied to these vehicles and
                // deleted before and after use.
                var dimaId = _rand.Next();

                var depots = new List<Depot>();
                // One depot with id 1 is sent, but the vehicles below set both depot ids to -1 and
                // start from their own startLocation.
                var depot0 = new Depot
                {
                    id = 1,
                    location = new Point
                    {
                        point = new PlainPoint
                        {
                            x = 18.0686,
                            y = 59.3293
                        }
                    }
                };
                depots.Add(depot0);

                // Maps each generated transport point id to a pair: true for the pickup side or
                // false for the drop-off side, and the shipment. It is the only link from the
                // planner's results back to the shipment objects.
                var orderIdDictionary = new Dictionary<int, Tuple<bool, ShipmentCoordinates>>();
                var fleet = new Fleet
                {
                    wrappedVehicles = new Quavozo.K2.GisProvider.MapNGuide.XTour.Vehicle[vehicles.Count]
                };

                int j = 0;
                foreach (var vehi in vehicles)
                {
                    // Each vehicle gets one operating interval from its relative hours and a start
                    // point at its current location. Its id comes back as the chain's vehicleId.
                    var ptCoord = new Quavozo.K2.GisProvider.MapNGuide.XTour.Vehicle
                    {
                        dimaId = dimaId,
                        dimaIdSpecified = true,
                        id = vehi.Id,
                        wrappedOperatingIntervals = new Interval[] { new Interval { from = vehi.RelativeOperatingHoursFrom, till = vehi.RelativeOperatingHoursTo } },
                        depotIdStart = -1,
                        depotIdEnd = -1,
                        startLocation = new Point
                        {
                            point = new PlainPoint
                            {
                                x = (double)vehi.startLocation.Longitude,
                                y = (double)vehi.startLocation.Latitude
                            }
                        }
                    };

                    fleet.wrappedVehicles[j] = ptCoord;
                    j++;
                }

                var listTO = new List<TransportOrder>();

                var count = shipments.Where(x => !x.IsPickedUp).Count() * 2;

                var countTransportPoints = shipments.Where(x => x.IsPickedUp).Count();
                // i numbers transport points from 1 and keeps counting through the
                // already-assigned loop further down, so every key in orderIdDictionary is unique.
                // Example: an unpicked shipment followed by a picked-up one gives ids 1 and 2 to
                // the pickup and drop-off, then 3 to the second drop-off.
                int i = 1;
                int timer = 0;
                foreach (var currentAddress in shipments)
                {
                    // A shipment that is already picked up needs only its drop-off. It is sent as
                    // a single-point order, and its entry is marked false for the drop-off side.
                    if (currentAddress.IsPickedUp)
                    {
                        var to = new TransportDepot()
                        {
                            id = currentAddress.Id,
                            transportPoint = GetTransportPoint(i++, currentAddress.To.Id, currentAddress.To.Description, (double)currentAddress.To.Longitude.GetValueOrDefault(), (double)currentAddress.To.Latitude.GetValueOrDefault(), stayTime, currentAddress.To.RelativeEarliestTime, currentAddress.To.RelativeLatestTime, ignoreTimeConstraints)
                        };

                        orderIdDictionary[to.transportPoint.id] = new Tuple<bool, ShipmentCoordinates>(false, currentAddress);
                        listTO.Add(to);
                    }
                    else
                    {

                        // Otherwise a two-point order is built: point A is the pickup at From and
                        // point B the drop-off at To. Both take stayTime, and both get their own
                        // time windows unless ignoreTimeConstraints is set.
                        var from = new TransportAB
                        {
                            id = currentAddress.Id,
                            transportPointA = GetTransportPoint(i++, currentAddress.From.Id, currentAddress.From.Description, (double)currentAddress.From.Longitude.GetValueOrDefault(), (double)currentAddress.From.Latitude.GetValueOrDefault(), stayTime, currentAddress.From.RelativeEarliestTime, currentAddress.From.RelativeLatestTime, ignoreTimeConstraints),
                            transportPointB = GetTransportPoint(i++, currentAddress.To.Id, currentAddress.From.Description, (double)currentAddress.To.Longitude.GetValueOrDefault(), (double)currentAddress.To.Latitude.GetValueOrDefault(), stayTime, currentAddress.To.RelativeEarliestTime, currentAddress.To.RelativeLatestTime, ignoreTimeConstraints)
                        };

                        orderIdDictionary[from.transportPointA.id] = new Tuple<bool, ShipmentCoordinates>(true, currentAddress);
                        orderIdDictionary[from.transportPointB.id] = new Tuple<bool, ShipmentCoordinates>(false, currentAddress);

                        listTO.Add(from);
                    }
                }


                // Already-assigned shipments are added only when no order has their id yet. A
                // shipment that is both in shipments and on a vehicle is therefore planned once,
                // unpinned, from the main list.
                if (vehicles.Where(aas => aas.AlreadyAssignedShipments.Count > 0).Count() > 0)
                {
                    foreach (var vehicle in vehicles)
                    {
                        if (vehicle.AlreadyAssignedShipments.Count > 0)
                        {
                            foreach (var shipment in vehicle.AlreadyAssignedShipments)
                            {
                                // Count() <= 0 means no order built so far uses this shipment id.
                                if (listTO.Where(tpo => tpo.id == shipment.Id).Count() <= 0)
                                {
                                    if (shipment.IsPickedUp)
                                    {
                                        // For pinned orders, vehicleId fixes the vehicle, the stay
                                        // time is 0 and the time windows are always ignored.
                                        var to = new TransportDepot()
                                        {
                                            vehicleId = vehicle.Id,
                                            vehicleIdSpecified = true,
                                            id = shipment.Id,
                                            transportPoint = GetTransportPoint(i++, shipment.To.Id, shipment.To.Description, (double)shipment.To.Longitude.GetValueOrDefault(), (double)shipment.To.Latitude.GetValueOrDefault(), 0, shipment.To.RelativeEarliestTime, shipment.To.RelativeLatestTime, true)
                                        };

                                        orderIdDictionary[to.transportPoint.id] = new Tuple<bool, ShipmentCoordinates>(false, shipment);
                                        listTO.Add(to);
                                    }
                                    else
                                    {
                                        var from = new TransportAB()
                                        {
                                            vehicleId = vehicle.Id,
                                            vehicleIdSpecified = true,
                                            id = shipment.Id,
                                            transportPointA = GetTransportPoint(i++, shipment.From.Id, shipment.From.Description, (double)shipment.From.Longitude.GetValueOrDefault(), (double)shipment.From.Latitude.GetValueOrDefault(), 0, shipment.From.RelativeEarliestTime, shipment.From.RelativeLatestTime, true),
                                            transportPointB = GetTransportPoint(i++, shipment.To.Id, shipment.From.Description, (double)shipment.To.Longitude.GetValueOrDefault(), (double)shipment.To.Latitude.GetValueOrDefault(), 0, shipment.To.RelativeEarliestTime, shipment.To.RelativeLatestTime, true)
                                        };

                                        orderIdDictionary[from.transportPointA.id] = new Tuple<bool, ShipmentCoordinates>(true, shipment);
                                        orderIdDictionary[from.transportPointB.id] = new Tuple<bool, ShipmentCoordinates>(false, shipment);

                                        listTO.Add(from);
                                    }
                                }
                            }
                        }
                    }
                }


                // Up to 100 unscheduled orders are analysed. availableMachineTime is fixed at 600
                // whatever allowedOptimizationTimeInSeconds is; that argument only drives the
                // local stop request below.
                var sp = new StandardParams
                {
                    maximumNumberOfUnscheduledOrdersToBeAnalyzed = 100,
                    maximumNumberOfUnscheduledOrdersToBeAnalyzedSpecified = true,
                    availableMachineTime = 600,
                    availableMachineTimeSpecified = true,
                    wrappedDistanceMatrixCalculation = new[]
                                {
                        new DistanceMatrixByRoad
                                    {
                            dimaId = dimaId,
                            deleteBeforeUsage = true,
                            deleteAfterUsage = true,
                            profileName = "dimaCar"
                                    }
                                }
                };


                // The returned job id is used for every later watch, stop and fetch call on this
                // job.
                var job = _xm.startPlanBasicTours(listTO.ToArray(), depots?.ToArray(), fleet, sp, null, _cc);

                bool isRunning = true;
                var w = new System.Diagnostics.Stopwatch();
                w.Start();
                // The loop exits only on SUCCEEDED or FAILED, and each watchJob call asks for
                // progress updates every 5000 ms.
                while (isRunning)
                {
                    var status = _xm.watchJob(job.id, new WatchOptions { progressUpdatePeriod = 5000, progressUpdatePeriodSpecified = true }, _cc).status;
                    if (status == JobStatus.SUCCEEDED || status == JobStatus.FAILED)
                    {
                        isRunning = false;
                    }
                    if (isRunning)
                    {
                        // Example: a value of 30 gives 30000 ms. Once that is exceeded, stopJob is
                        // sent on each further pass, and the loop keeps watching until the job
                        // reaches an ending status.
                        if (w.ElapsedMilliseconds > allowedOptimizationTimeInSeconds * 1000)
                        {
                            _xm.stopJob(job.id, _cc);
                        }
                    }
                }

                // fetchPlan runs whether the job ended as SUCCEEDED or as FAILED.
                var planResult = _xm.fetchPlan(job.id, _cc);


                var unscheduledOrderIds = planResult.result.wrappedUnscheduledOrderIds;
                var unscheduledVehicleIds = planResult.result.wrappedUnscheduledVehicleIds;
                var unscheduledOrderAnalysisResults = planResult.result.wrappedUnscheduledOrderAnalysisResults;
                var chains = planResult.wrappedChains;


                // SortOrder values start at 1 and keep counting across all chains, so the
                // numbering is global rather than per vehicle: a first chain of three points gets
                // 1, 2 and 3, and the next chain continues at 4.
                timer = 1;
                // Unscheduled ids are order ids, which are shipment ids rather than transport
                // point ids, so the match is made on the shipment inside each dictionary value. A
                // null list is treated as empty.
                foreach (var tourPoint in unscheduledOrderIds ?? new int[] { })
                {
                    // When nothing matches, FirstOrDefault yields a default pair whose Value is
                    // null, and the null-conditional access then passes null to Contains.
                    var shipment = orderIdDictionary.Where(x => x.Value.Item2.Id == tourPoint).FirstOrDefault().Value;

                    // Only shipments from the caller's list are written, so pinned shipments that
                    // came only from vehicles stay untouched. Item1 of the first entry found
                    // decides whether From is reset as well; To always gets 999 and no arrival
                    // time.
                    if (shipments.Contains(shipment?.Item2))
                    {
                        if (shipment.Item1 == true)
                        {
                            shipment.Item2.From.SortOrder = 999;
                            shipment.Item2.From.RelativeEstimatedArrivalTime = null;
                        }
                        shipment.Item2.To.SortOrder = 999;
                        shipment.Item2.To.RelativeEstimatedArrivalTime = null;
                    }


                }

                List<Vehicle> vehicleList = new List<Vehicle>();

                // One Vehicle result is made per chain, and the chain order in the plan decides
                // how SortOrder numbers run.
                foreach (var tourplan in chains)
                {

                    Vehicle vehicleInfo = new Vehicle();
                    vehicleInfo.Id = tourplan.vehicleId;
                    var vehId = tourplan.vehicleId;
                    vehicleInfo.DriveTimeFromStartingLocation = tourplan.result.periodFromStartLocation;

                    vehicleList.Add(vehicleInfo);

                    foreach (var tourItem in tourplan.wrappedTours)
                    {

                        foreach (var tourPoint in tourItem.wrappedTourPoints)
                        {
                            // Tour points without a dictionary entry are skipped.
                            if (orderIdDictionary.ContainsKey(tourPoint.id))
                            {
                                var shipment = orderIdDictionary[tourPoint.id];

                                if (shipments.Contains(shipment?.Item2))
                                {
                                    if (shipment.Item1 == true)
                                    {
                                        shipment.Item2.From.SortOrder = timer++;
                                        // arrivalTime is taken as seconds, so 3725 becomes
                                        // 01:02:05.
                                        shipment.Item2.From.RelativeEstimatedArrivalTime = new TimeSpan(0, 0, tourPoint.result.arrivalTime);
                                        shipment.Item2.From.DrivingTime = tourPoint.result.drivingPeriod;
                                        shipment.Item2.From.WaitingTime = tourPoint.result.waitingPeriod;
                                    }
                                    else
                                    {
                                        shipment.Item2.To.SortOrder = timer++;
                                        shipment.Item2.To.RelativeEstimatedArrivalTime = new TimeSpan(0, 0, tourPoint.result.arrivalTime);
                                        shipment.Item2.To.DrivingTime = tourPoint.result.drivingPeriod;
                                        shipment.Item2.To.WaitingTime = tourPoint.result.waitingPeriod;
                                    }

                                    // Records the chain's vehicle as the resource serving this
                                    // shipment.
                                    shipment.Item2.ResourceId = vehId;
                                }
                            }
                        }
                    }
                }




                // The same list instance that was passed in is returned, with its elements changed
                // in place.
                return Tuple.Create(shipments, vehicleList);
            }
            catch (Exception ex)
            {
                // Any failure, from a service call or from reading the result, ends here, and the
                // caller receives null.
                Util.LogError(ex);
                Service.AddExecutedCommand(new ExecutedCommandInformation("OptimizeShipmentsMultipleVehicles", watch, ex.ToString()));
                return null;
            }
        }

        /// <summary>
        /// Sequences the shipments for one vehicle in a single synchronous call and returns the
        /// same list with SortOrder, arrival, driving and waiting times filled in. With fixedOrder
        /// set, the pre-sorted tour from SortTourPoints is sent and all of its points are fixed;
        /// otherwise the service chooses the order. The defaults give no start point, zero stay
        /// time and ignored time windows.
        /// </summary>
        public List<ShipmentCoordinates> OptimizeShipments(List<ShipmentCoordinates> shipments, Tuple<double, double> startingCoordinates = null, int stayTime = 0, bool fixedOrder = false, bool ignoreTimeConstraints = true)
        {
            int watch = Environment.TickCount;
            try
            {
                var dimaId = _rand.Next();

                var listTO = new List<SequencingTransportOrder>();
                var orderIdDictionary = new Dictionary<int, Tuple<bool, ShipmentCoordinates>>();

                var count = shipments.Where(x => !x.IsPickedUp).Count() * 2;
                var countTransportPoints = shipments.Where(x => x.IsPickedUp).Count();

                SequencingTourPoint Vehicle = null;
                var depots = new List<Depot>();
                // i is pre-incremented, so ids start at 1. A start point takes 1 and shipment
                // points follow; without a start point, the first shipment point gets 1.
                int i = 0;

                if (startingCoordinates != null)
                {
                    // The start position is wrapped in a temporary shipment only to reuse its
                    // coordinate fields, with Item1 as latitude and Item2 as longitude. It gets no
                    // dictionary entry, so the result loops skip it.
                    var ptCoord = new ShipmentCoordinates
                    {
                        Id = 1,
                        To = new ShipmentCoordinate
                        {
                            Id = 1,
                            Latitude = (decimal)startingCoordinates.Item1,
                            Longitude = (decimal)startingCoordinates.Item2
                        }
                    };

                    var transportPoint = new SequencingTransportDepot
                    {
                        id = 1,
                        transportPoint = GetTransportPoint(++i, ptCoord.To.Id, ptCoord.To.Description, (double)ptCoord.To.Longitude.GetValueOrDefault(), (double)ptCoord.To.Latitude.GetValueOrDefault(), stayTime)
                    };

                    // The start's tour point uses the same id as its transport point, which lets
                    // SortTourPoints place it first.
                    Vehicle = new SequencingTourPoint
                    {
                        id = i,
                        type = TourPointType.TRANSPORT_POINT,
                        description = ptCoord.To.Description
                    };
                    // tourSection is set only on the start point.
                    transportPoint.transportPoint.tourSection = 1;
                    listTO.Add(transportPoint);
                }

                // Sorter entries mirror every transport point, and the pickup and drop-off of one
                // shipment are linked as siblings so that SortTourPoints can keep each pickup
                // ahead of its drop-off.
                var TPSList = new List<TourPointSorter>();

                foreach (var currentAddress in shipments)
                {
                    SequencingTransportOrder to;
                    if (currentAddress.IsPickedUp)
                    {
                        to = new SequencingTransportDepot()
                        {
                            id = currentAddress.Id,
                            transportPoint = GetTransportPoint(++i, currentAddress.To.Id, currentAddress.To.Description, (double)currentAddress.To.Longitude.GetValueOrDefault(), (double)currentAddress.To.Latitude.GetValueOrDefault(), stayTime, currentAddress.To.RelativeEarliestTime, currentAddress.To.RelativeLatestTime, ignoreTimeConstraints)
                        };

                        orderIdDictionary[(to as SequencingTransportDepot).transportPoint.id] = new Tuple<bool, ShipmentCoordinates>(false, currentAddress); //om det är true så är det en hämtning annars avlämning;

                        TPSList.Add(new TourPointSorter
                        {
                            Id = (to as SequencingTransportDepot).transportPoint.id,
                            SortOrder = currentAddress.To.SortOrder,
                            AddressType = AddressTypes.To,
                            SHI_Id = currentAddress.Id,
                            EarliestTime = currentAddress.To.RelativeEarliestTime,
                            LatestTime = currentAddress.To.RelativeLatestTime,
                            Description = currentAddress.To.Description,
                            Sibling = null
                        });
                    }
                    else
                    {

                        var from = new SequencingTransportAB
                        {
                            id = currentAddress.Id,
                            transportPointA = GetTransportPoint(++i, currentAddress.From.Id, currentAddress.From.Description, (double)currentAddress.From.Longitude.GetValueOrDefault(), (double)currentAddress.From.Latitude.GetValueOrDefault(), stayTime, currentAddress.From.RelativeEarliestTime, currentAddress.From.RelativeLatestTime, ignoreTimeConstraints),
                            transportPointB = GetTransportPoint(++i, currentAddress.To.Id, currentAddress.From.Description, (double)currentAddress.To.Longitude.GetValueOrDefault(), (double)currentAddress.To.Latitude.GetValueOrDefault(), stayTime, currentAddress.To.RelativeEarliestTime, currentAddress.To.RelativeLatestTime, ignoreTimeConstraints),
                            priority = 1

                        };
                        // to points at the two-point order so that the shared Add below handles
                        // both kinds.
                        to = from;

                        orderIdDictionary[(int)from.transportPointA.id] = new Tuple<bool, ShipmentCoordinates>(true, currentAddress);
                        orderIdDictionary[(int)from.transportPointB.id] = new Tuple<bool, ShipmentCoordinates>(false, currentAddress);

                        var addressB = new TourPointSorter
                        {
                            Id = (int)from.transportPointB.id,
                            SortOrder = currentAddress.To.SortOrder,
                            AddressType = AddressTypes.To,
                            SHI_Id = currentAddress.Id,
                            EarliestTime = currentAddress.To.RelativeEarliestTime,
                            LatestTime = currentAddress.To.RelativeLatestTime,
                            Description = currentAddress.To.Description
                        };

                        var addressA = new TourPointSorter
                        {
                            Id = (int)from.transportPointA.id,
                            SortOrder = currentAddress.From.SortOrder,
                            AddressType = AddressTypes.From,
                            SHI_Id = currentAddress.Id,
                            EarliestTime = currentAddress.From.RelativeEarliestTime,
                            LatestTime = currentAddress.From.RelativeLatestTime,
                            Description = currentAddress.From.Description
                        };
                        addressA.Sibling = addressB;
                        addressB.Sibling = addressA;

                        TPSList.Add(addressA);
                        TPSList.Add(addressB);
                    }

                    listTO.Add(to);
                }

                var tour = new SequencingPlan
                {
                    tour = new SequencingTour
                    {
                        wrappedTourPoints = SortTourPoints(TPSList, Vehicle).ToArray()
                    }
                };

                // depots stays empty in this method, so depotIdStart resolves to -1, and the
                // departure time is fixed at 0.
                var vehicle = new SequencingVehicle
                {
                    dimaId = dimaId,
                    dimaIdSpecified = true,
                    depotIdStart = (depots.Count > 0 ? depots[0].id : -1),
                    depotIdEnd = -1,
                    departureTimeFixed = 0,
                    departureTimeFixedSpecified = true
                };


                // When only startingCoordinates is given, fixedStartTransportPoints is 0 but is
                // still sent as specified.
                var sp = new SequencingParams
                {
                    coDriverTransportPointsInSeparateTours = false,
                    fixedStartTransportPoints = fixedOrder == true ? tour.tour.wrappedTourPoints.Length : 0,
                    fixedStartTransportPointsSpecified = (fixedOrder == true || startingCoordinates != null),// vi använder denna för att låsa alla punkter när vi vill ha Fixed route
                    wrappedDistanceMatrixCalculation = new[]
                                {
                                new DistanceMatrixByRoad
                                    {
                                        dimaId = dimaId,
                                        deleteBeforeUsage = true,
                                        deleteAfterUsage = true,
                                        profileName = "dimaCar"
                                    }
                                }
                };

                // A blocking call that returns the finished plan directly, unlike the job-based
                // path in OptimizeShipmentsMultipleVehicles.
                var planResult = _xm.planSequence(listTO.ToArray(), depots?.ToArray(), vehicle, sp, fixedOrder == true ? tour : null, _cc);//tour ska bara skickas med då det ska hanteras låsning på något sätt

                var unscheduledOrderIds = planResult.result.wrappedUnscheduledOrderIds;
                var returnedTour = planResult.tour.wrappedTourPoints;

                // The reset follows the same rules as the multi-vehicle path: matching is by
                // shipment id, and To is always set to 999 with no arrival time.
                foreach (var tourPoint in unscheduledOrderIds ?? new int[] { })
                {

                    var shipment = orderIdDictionary.Where(x => x.Value.Item2.Id == tourPoint).FirstOrDefault().Value;
                    if (shipments.Contains(shipment?.Item2))
                    {

                        if (shipment.Item1 == true)
                        {
                            shipment.Item2.From.SortOrder = 999;
                            shipment.Item2.From.RelativeEstimatedArrivalTime = null;
                        }
                        shipment.Item2.To.SortOrder = 999;
                        shipment.Item2.To.RelativeEstimatedArrivalTime = null;

                    }

                }

                // Numbering restarts at 1 and follows the returned tour order, and the start
                // point, having no dictionary entry, takes no number. Example: a tour of [start,
                // pickup 2, drop-off 3] gives the pickup SortOrder 1 and the drop-off 2.
                i = 1;
                foreach (var tourPoint in returnedTour ?? Enumerable.Empty<SequencingTourPoint>())
                {
                    if (orderIdDictionary.ContainsKey(tourPoint.id))
                    {
                        var shipment = orderIdDictionary[tourPoint.id];

                        if (shipments.Contains(shipment?.Item2))
                        {

                            if (shipment.Item1 == true)
                            {
                                shipment.Item2.From.SortOrder = i++;
                                shipment.Item2.From.RelativeEstimatedArrivalTime = new TimeSpan(0, 0, tourPoint.result.arrivalTime);
                                shipment.Item2.From.DrivingTime = tourPoint.result.drivingPeriod;
                                shipment.Item2.From.WaitingTime = tourPoint.result.waitingPeriod;
                            }
                            else
                            {
                                shipment.Item2.To.SortOrder = i++;
                                shipment.Item2.To.RelativeEstimatedArrivalTime = new TimeSpan(0, 0, tourPoint.result.arrivalTime);
                                shipment.Item2.To.DrivingTime = tourPoint.result.drivingPeriod;
                                shipment.Item2.To.WaitingTime = tourPoint.result.waitingPeriod;
                            }
                        }
                    }

                }

                // Success is recorded with an empty message, while the failure path records the
                // exception text.
                Service.AddExecutedCommand(new ExecutedCommandInformation("OptimizeShipments", watch, ""));

                return shipments;

            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                Service.AddExecutedCommand(new ExecutedCommandInformation("OptimizeShipments", watch, ex.ToString()));
                return null;
            }
        }

        /// <summary>
        /// Sort key for one transport point: Id is the transport point id, SHI_Id the shipment id,
        /// and Sibling the other side of a two-point shipment, which is null for drop-off-only
        /// points.
        /// </summary>
        public class TourPointSorter
        {
            public int Id { get; set; }
            public int SortOrder { get; set; }
            public int SHI_Id { get; set; }
            public AddressTypes AddressType { get; set; }
            public int EarliestTime { get; set; }
            public int LatestTime { get; set; }
            public string Description { get; set; }
            public TourPointSorter Sibling { get; set; }
        }

        /// <summary>
        /// From marks a pickup and To a drop-off; SortTourPoints moves only From entries.
        /// </summary>
        public enum AddressTypes
        {
            From,
            To
        }
    }
}
