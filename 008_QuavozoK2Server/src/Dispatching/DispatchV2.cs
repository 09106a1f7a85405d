/*
 * Loads dispatch data for one facility through stored procedures and turns the returned DataSets
 * into model objects. ParseDataContainer is the shared decoder: each result table names its kind
 * in a "Data" column of its first row, and rows are routed to typed loaders. Top-level records are
 * collected into a DataContainer, and child records are hung on parents found through dictionaries
 * keyed by facility and entity id. Those dictionaries live for one call and fill as tables are
 * met, so a parent table must come before its child tables in the DataSet. The public Get methods
 * each run one procedure, parse the result and return the list or first element they need;
 * settings use a separate positional loader, and verification data leaves loading to its model.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Dispatch;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Customer = Quavozo.K2.Model.Dispatch.Customer;
using CustomerOpeningHours = Quavozo.K2.Model.Dispatch.CustomerOpeningHours;
using QueuePosition = Quavozo.K2.Model.Dispatch.QueuePosition;

namespace Quavozo.K2.Server.Dispatching
{
    /// <summary>
    /// Adds no fields to DatabaseAccess, so every method is independent: each call runs its own
    /// stored procedure through the inherited ExecuteDataSet and builds fresh model objects, and
    /// nothing parsed in one call is reused by the next.
    /// </summary>
    public class DispatchV2 : DatabaseAccess
    {
        /// <summary>
        /// Reads the table's kind from the "Data" column of its first row; the "Data" values of
        /// later rows are never looked at. Returns null, so the caller skips the table, when the
        /// table is null, has no rows or lacks that column, and Util.IntegerOrNull turns the cell
        /// into an int? or null. Example: a result set whose first row has Data = 8 makes the whole
        /// table be read as deliveries.
        /// </summary>
        private int? GetTableNumber(DataTable dt)
        {
            // An empty table cannot carry its number, but skipping it loses nothing, since every
            // case only loops over its rows.
            if (dt == null || dt.Rows.Count == 0)
                return null;

            // A result set without the marker column is ignored by the caller rather than raising
            // an error.
            if (dt.Columns.Contains("Data"))
            {
                return Util.IntegerOrNull(dt.Rows[0]["Data"]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Decodes a multi-table DataSet into one DataContainer. Tables are handled in the order
        /// the DataSet holds them, not by their table number, and each child case looks for its
        /// parent only in dictionaries filled by earlier tables; a child whose parent has not been
        /// seen yet is silently dropped. Example: if the table marked 9 (addresses) came before the
        /// one marked 8 (deliveries), every address would be lost. Tables numbered outside 1 to 40
        /// and tables with no number are skipped.
        /// </summary>
        public DataContainer ParseDataContainer(DataSet ds)
        {
            DataContainer data = new DataContainer();
            // When Util.DataSetNothing holds for the DataSet, no parsing happens and the newly
            // created, empty container is returned.
            if (!Util.DataSetNothing(ds))
            {
                // Lookups that exist only for this call. Each maps a key built by
                // Util.GetKeyFromId from the facility id and an entity id to the object that later
                // tables attach children to; building the key the same way on both sides is what
                // lets a parent and its child rows meet. deliveries and dicDeliveryScanningStubs
                // are keyed by delivery id, and dicShipments, dicTrashedShipments and
                // dicShipmentUpdates by shipment id.
                Dictionary<string, Delivery> deliveries = new Dictionary<string, Delivery>();
                Dictionary<string, Model.Dispatch.ShipmentChange> dicShipmentChanges = new Dictionary<string, Model.Dispatch.ShipmentChange>();
                Dictionary<string, Customer> dicCustomers = new Dictionary<string, Customer>();
                Dictionary<string, Model.Dispatch.Shipment> dicShipments = new Dictionary<string, Model.Dispatch.Shipment>();
                Dictionary<string, TrashedShipment> dicTrashedShipments = new Dictionary<string, TrashedShipment>();
                Dictionary<string, DeliveryScanningStub> dicDeliveryScanningStubs = new Dictionary<string, DeliveryScanningStub>();
                Dictionary<string, ShipmentUpdate> dicShipmentUpdates = new Dictionary<string, ShipmentUpdate>();

                // Every row of a numbered table is loaded as that table's entity, including the
                // first row whose "Data" cell supplied the number.
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    DataTable dt = ds.Tables[i];
                    int? tabNo = GetTableNumber(dt);
                    if (tabNo != null)
                    {
                        switch (tabNo.Value)
                        {
                            // Free text messages have no parent, so they go straight into the
                            // container's list.
                            case 1:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.FreeTextMessage ftm = new Model.Dispatch.FreeTextMessage();
                                    ftm.Load(tableRow);
                                    data.FreeTextMessages.Add(ftm);
                                }
                                break;
                            // For a duplicate key the first change stays in the lookup while every
                            // row still goes into the flat list, so values from table 3 attach
                            // only to that first object. Example: two rows with the same facility
                            // and SCA_Id give two list entries, and only the first receives
                            // ShipmentChangeValues.
                            case 2:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.ShipmentChange sca = new Model.Dispatch.ShipmentChange();
                                    sca.Load(tableRow);
                                    string key = Util.GetKeyFromId(sca.OFF_Id, sca.SCA_Id);
                                    if (!dicShipmentChanges.ContainsKey(key))
                                        dicShipmentChanges[key] = sca;

                                    data.ShipmentChanges.Add(sca);
                                }
                                break;
                            // Values find their change through SCV_SCA_Id, so table 2 must come
                            // before this table; a value whose change is unknown is discarded.
                            case 3:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ShipmentChangeValue scv = new ShipmentChangeValue();
                                    scv.Load(tableRow);
                                    string key = Util.GetKeyFromId(scv.OFF_Id, scv.SCV_SCA_Id);
                                    if (dicShipmentChanges.ContainsKey(key))
                                    {
                                        dicShipmentChanges[key].ShipmentChangeValues.Add(scv);
                                    }
                                }
                                break;
                            // Sessions here are read with Load, while table 22 feeds the same
                            // WorkingSessions list through LoadLogoff, so the list can mix both
                            // kinds of row in DataSet order.
                            case 4:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.WorkingSession wse = new Model.Dispatch.WorkingSession();
                                    wse.Load(tableRow);
                                    data.WorkingSessions.Add(wse);
                                }
                                break;
                            case 5:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    QueuePosition qpo = new QueuePosition();
                                    qpo.Load(tableRow);
                                    data.QueuePositions.Add(qpo);
                                }
                                break;
                            case 6:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.PositionLog pol = new Model.Dispatch.PositionLog();
                                    pol.Load(tableRow);
                                    data.PositionLogs.Add(pol);
                                }
                                break;
                            // Customers follow the same first-wins rule as shipment changes, so
                            // table 10 opening hours attach only to the first customer stored
                            // under a key.
                            case 7:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Customer cus = new Customer();
                                    cus.Load(tableRow);
                                    string key = Util.GetKeyFromId(cus.OFF_Id, cus.CUS_Id);
                                    if (!dicCustomers.ContainsKey(key))
                                        dicCustomers[key] = cus;
                                    data.Customers.Add(cus);
                                }
                                break;
                            // Unlike customers, a repeated delivery key overwrites the lookup, so
                            // child rows from later tables attach to the last delivery with that
                            // key while every delivery row stays in data.Deliveries. This
                            // dictionary is the parent lookup for most of the remaining cases.
                            case 8:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Delivery del = new Delivery();
                                    del.Load(tableRow);

                                    string key = Util.GetKeyFromId(del.OFF_Id, del.DEL_Id);
                                    deliveries[key] = del;

                                    data.Deliveries.Add(del);
                                }
                                break;
                            // Addresses and the other delivery children below are kept only
                            // through their delivery; no top-level list receives them, so a child
                            // without a matching earlier delivery leaves no trace in the result.
                            case 9:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Address adr = new Address();
                                    adr.Load(tableRow);
                                    string key = Util.GetKeyFromId(adr.OFF_Id, (int)adr.ADR_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].Addresses.Add(adr);
                                    }
                                }
                                break;
                            case 10:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    CustomerOpeningHours coh = new CustomerOpeningHours();
                                    coh.Load(tableRow);
                                    string key = Util.GetKeyFromId(coh.OFF_Id, coh.COH_CUS_Id);
                                    if (dicCustomers.ContainsKey(key))
                                    {
                                        dicCustomers[key].CustomerOpeningHours.Add(coh);
                                    }
                                }
                                break;
                            // Each shipment is stored under two different keys: by its own SHI_Id
                            // in dicShipments for assignments in table 26, and by SHI_DEL_Id to
                            // attach it to its delivery. A shipment whose delivery is unknown is
                            // still registered for assignments, but it is not reachable from the
                            // returned container.
                            case 11:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.Shipment shi = new Model.Dispatch.Shipment();
                                    shi.Load(tableRow);

                                    dicShipments[Util.GetKeyFromId(shi.OFF_Id, shi.SHI_Id)] = shi;

                                    string key = Util.GetKeyFromId(shi.OFF_Id, shi.SHI_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].Shipments.Add(shi);
                                    }
                                }
                                break;
                            // Delivery options, capacities, price items, packages, container items
                            // and the later delivery children all attach the same way: matched by
                            // their delivery id against the deliveries lookup, and dropped when no
                            // earlier delivery matches.
                            case 12:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    DeliveryDeliveryOption ddo = new DeliveryDeliveryOption();
                                    ddo.Load(tableRow);
                                    string key = Util.GetKeyFromId(ddo.OFF_Id, ddo.DDO_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].DeliveryOptions.Add(ddo);
                                    }
                                }
                                break;
                            case 13:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    DeliveryCapacity dca = new DeliveryCapacity();
                                    dca.Load(tableRow);
                                    string key = Util.GetKeyFromId(dca.OFF_Id, dca.DCA_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].DeliveryCapacities.Add(dca);
                                    }
                                }
                                break;
                            case 14:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    PriceItem pit = new PriceItem();
                                    pit.Load(tableRow);
                                    string key = Util.GetKeyFromId(pit.OFF_Id, (int)pit.PIT_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].PriceItems.Add(pit);
                                    }
                                }
                                break;
                            case 15:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.Package pac = new Model.Dispatch.Package();
                                    pac.Load(tableRow);
                                    string key = Util.GetKeyFromId(pac.OFF_Id, (int)pac.PAC_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].Packages.Add(pac);
                                    }
                                }
                                break;
                            case 16:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ContainerItem coi = new ContainerItem();
                                    coi.Load(tableRow);
                                    string key = Util.GetKeyFromId(coi.OFF_Id, coi.COI_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].ContainerItems.Add(coi);
                                    }
                                }
                                break;
                            // Routing depends on the row's LoadWithScanStub flag and on which
                            // parents exist. Example: with the flag true and a stub from table 38
                            // under the same key, the scan goes to the stub only; with the flag
                            // false, or no stub, it goes to the delivery if one exists; with
                            // neither it is dropped. Table 38 must come before this table for any
                            // scan to reach a stub.
                            case 17:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    PackageScan pas = new PackageScan();
                                    pas.Load(tableRow);
                                    string key = Util.GetKeyFromId(pas.OFF_Id, pas.DEL_Id);
                                    if (pas.LoadWithScanStub && dicDeliveryScanningStubs.ContainsKey(key))
                                    {
                                        dicDeliveryScanningStubs[key].PackageScans.Add(pas);
                                    }
                                    else if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].PackageScans.Add(pas);
                                    }
                                }
                                break;
                            // Freight bill scans are keyed by FBS_DEL_Id and consult the same stub
                            // and delivery lookups as package scans.
                            case 18:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    FreightBillScan fbs = new FreightBillScan();
                                    fbs.Load(tableRow);
                                    string key = Util.GetKeyFromId(fbs.OFF_Id, fbs.FBS_DEL_Id);
                                    if (fbs.LoadWithScanStub && dicDeliveryScanningStubs.ContainsKey(key))
                                    {
                                        dicDeliveryScanningStubs[key].FreightBillScans.Add(fbs);
                                    }
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].FreightBillScans.Add(fbs);
                                    }
                                }
                                break;
                            case 19:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    QueryReply qur = new QueryReply();
                                    qur.Load(tableRow);
                                    string key = Util.GetKeyFromId(qur.OFF_Id, qur.QUR_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].QueryReplies.Add(qur);
                                    }
                                }
                                break;
                            // Shipment costs, resource suggestions and the other flat tables are
                            // kept exactly as loaded, with no link to deliveries made here.
                            case 20:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ShipmentCost shc = new ShipmentCost();
                                    shc.Load(tableRow);
                                    data.ShipmentCosts.Add(shc);
                                }
                                break;
                            case 21:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ResourceSuggestion sgs = new ResourceSuggestion();
                                    sgs.Load(tableRow);
                                    data.ResourceSuggestions.Add(sgs);
                                }
                                break;
                            // Rows from this table are loaded with LoadLogoff instead of Load but
                            // land in the same WorkingSessions list as table 4.
                            case 22:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.WorkingSession wse = new Model.Dispatch.WorkingSession();
                                    wse.LoadLogoff(tableRow);
                                    data.WorkingSessions.Add(wse);
                                }
                                break;
                            case 23:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ProofOfDelivery pod = new ProofOfDelivery();
                                    pod.Load(tableRow);
                                    string key = Util.GetKeyFromId(pod.OFF_Id, pod.POD_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].ProofOfDeliveries.Add(pod);
                                    }
                                }
                                break;
                            case 24:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    PriceAddService pas = new PriceAddService();
                                    pas.Load(tableRow);
                                    string key = Util.GetKeyFromId(pas.OFF_Id, pas.PAS_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].PriceAddServices.Add(pas);
                                    }
                                }
                                break;
                            case 25:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Damage dam = new Damage();
                                    dam.Load(tableRow);
                                    string key = Util.GetKeyFromId(dam.OFF_Id, (int)dam.DAM_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].Damages.Add(dam);
                                    }
                                }
                                break;
                            // Assignments are keyed by SAS_SHI_Id and routed by
                            // LoadWithResourceChange. When it is set, only a shipment update from
                            // table 37 can receive the assignment; otherwise it goes to the
                            // shipment from table 11, and also to a trashed shipment from table 27
                            // when one has the same key. Tables 27 and 37 fill their lookups in
                            // cases numbered after this one, so their result sets must come before
                            // table 26 in the DataSet for those attachments to happen.
                            case 26:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ShipmentAssignment sas = new ShipmentAssignment();
                                    sas.Load(tableRow);
                                    string key = Util.GetKeyFromId(sas.OFF_Id, sas.SAS_SHI_Id);
                                    if (sas.LoadWithResourceChange)
                                    {
                                        if (dicShipmentUpdates.ContainsKey(key))
                                        {
                                            dicShipmentUpdates[key].ShipmentAssignments.Add(sas);
                                        }
                                    }
                                    else
                                    {
                                        if (dicShipments.ContainsKey(key))
                                        {
                                            dicShipments[key].ShipmentAssignments.Add(sas);
                                        }
                                        if (dicTrashedShipments.ContainsKey(key))
                                        {
                                            dicTrashedShipments[key].ShipmentAssignments.Add(sas);
                                        }
                                    }
                                }
                                break;
                            // Trashed shipments mirror table 11: they are registered by their own
                            // shipment id for assignments and attached to their delivery by
                            // SHI_DEL_Id, with a repeated shipment key keeping the last one.
                            case 27:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    TrashedShipment trs = new TrashedShipment();
                                    trs.Load(tableRow);
                                    dicTrashedShipments[Util.GetKeyFromId(trs.OFF_Id, trs.SHI_Id)] = trs;
                                    string key = Util.GetKeyFromId(trs.OFF_Id, trs.SHI_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].TrashedShipments.Add(trs);
                                    }
                                }
                                break;
                            case 28:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    DeliveryProduct dpr = new DeliveryProduct();
                                    dpr.Load(tableRow);
                                    string key = Util.GetKeyFromId(dpr.OFF_Id, dpr.DPR_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].DeliveryProducts.Add(dpr);
                                    }
                                }
                                break;
                            case 29:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Model.Dispatch.DriverMessage drm = new Model.Dispatch.DriverMessage();
                                    drm.Load(tableRow);
                                    data.DriverMessages.Add(drm);
                                }
                                break;
                            // Tables 30, 31 and 32 all hold NotificationRequest rows; only the
                            // table number decides which of the three container lists receives
                            // them.
                            case 30:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    NotificationRequest noe = new NotificationRequest();
                                    noe.Load(tableRow);
                                    data.StatusNotifications.Add(noe);
                                }
                                break;
                            case 31:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    NotificationRequest noe = new NotificationRequest();
                                    noe.Load(tableRow);
                                    data.PodNotifications.Add(noe);
                                }
                                break;
                            case 32:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    NotificationRequest noe = new NotificationRequest();
                                    noe.Load(tableRow);
                                    data.QuerySetNotifications.Add(noe);
                                }
                                break;
                            case 33:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    VehicleScanNotification noe = new VehicleScanNotification();
                                    noe.Load(tableRow);
                                    data.VehicleScanNotifications.Add(noe);
                                }
                                break;
                            case 34:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Attachment dea = new Attachment();
                                    dea.Load(tableRow);
                                    string key = Util.GetKeyFromId(dea.OFF_Id, (int)dea.DEA_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].DeliveryAttachments.Add(dea);
                                    }
                                }
                                break;
                            case 35:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    DeliveryLooseItemBalance dlb = new DeliveryLooseItemBalance();
                                    dlb.Load(tableRow);
                                    string key = Util.GetKeyFromId(dlb.OFF_Id, dlb.DLB_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].DeliveryLooseItemBalances.Add(dlb);
                                    }
                                }
                                break;
                            case 36:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ShipmentSortingAndEstimatedTimes shp = new ShipmentSortingAndEstimatedTimes();
                                    shp.Load(tableRow);
                                    data.ShipmentSortingAndEstimatedTimes.Add(shp);
                                }
                                break;
                            // Updates are kept both in the flat list and in dicShipmentUpdates,
                            // with the last row winning for each key; that dictionary is the
                            // lookup table 26 uses for assignments flagged with
                            // LoadWithResourceChange.
                            case 37:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    ShipmentUpdate shu = new ShipmentUpdate();
                                    shu.Load(tableRow);
                                    string key = Util.GetKeyFromId(shu.OFF_Id, shu.SHI_Id);
                                    dicShipmentUpdates[key] = shu;
                                    data.ShipmentUpdates.Add(shu);
                                }
                                break;
                            // Stubs are the parents for scans flagged LoadWithScanStub in tables
                            // 17 and 18 and for package stubs in table 39; a repeated key keeps
                            // the last stub for those lookups while the list keeps all of them.
                            case 38:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    DeliveryScanningStub des = new DeliveryScanningStub();
                                    des.Load(tableRow);
                                    string key = Util.GetKeyFromId(des.OFF_Id, des.DEL_Id);
                                    dicDeliveryScanningStubs[key] = des;
                                    data.DeliveryScanningStubs.Add(des);
                                }
                                break;
                            case 39:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    PackageStub pas = new PackageStub();
                                    pas.Load(tableRow);
                                    string key = Util.GetKeyFromId(pas.OFF_Id, (int)pas.PAC_DEL_Id);
                                    // A stub for a delivery missing from table 38 is dropped.
                                    if (dicDeliveryScanningStubs.ContainsKey(key))
                                    {
                                        dicDeliveryScanningStubs[key].PackagesStubs.Add(pas);
                                    }
                                }
                                break;
                            case 40:
                                foreach (DataRow tableRow in dt.Rows)
                                {
                                    Lock loc = new Lock();
                                    loc.Load(tableRow);
                                    string key = Util.GetKeyFromId(loc.OFF_Id, loc.LOC_DEL_Id);
                                    if (deliveries.ContainsKey(key))
                                    {
                                        deliveries[key].Locks.Add(loc);
                                    }
                                }
                                break;
                            // Unknown table numbers are skipped without error, so extra numbered
                            // result sets leave the container unchanged.
                            default:
                                break;
                        }
                    }
                }
            }
            // The container is returned even when nothing matched, so callers check the Count of
            // the list they need to detect a miss.
            return data;
        }

        /// <summary>
        /// Gets a single Delivery.
        /// </summary>
        /// <param name="OFF_Id">The facility to which the delivery belongs.</param>
        /// <param name="DEL_Id">The ID of the delivery.</param>
        /// <returns>Returns the data of the delivery or null if none was found.</returns>
        public DataContainer GetSingleDelivery(int OFF_Id, int DEL_Id)
        {
            // Only the delivery count decides the outcome: with no delivery row the method returns
            // null even if other tables had rows, and otherwise the caller gets the whole
            // container, including any other entities the procedure returned.
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_del_get_single",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id
            ));
            return data.Deliveries.Count == 0 ? null : data;
        }

        /// <summary>
        /// Gets the current queue position of a vehicle or employee.
        /// </summary>
        /// <param name="OFF_Id">The facility that the queue will be fetched for.</param>
        /// <param name="VHC_Id">The vehicle to fetch queue position for, not used if 0 or less.</param>
        /// <param name="EMP_Id">The employee, of which the assigned vehicle queue position will be fetched, not used if vehicle ID was already sent.</param>
        /// <returns>Returns a single queue position or null if non was found.</returns>
        public QueuePosition GetSingleQueuePosition(int OFF_Id, int VHC_Id, int EMP_Id)
        {
            // Both ids pass through the inherited NullIfZeroOrEmpty before they are sent as
            // parameters.
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_qpo_get_single",
                "OFF_Id", OFF_Id,
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id)));
            // If several queue positions come back, only the first in DataSet row order is
            // returned.
            return data.QueuePositions.Count == 0 ? null : data.QueuePositions[0];
        }

        /// <summary>
        /// Gets a single working session.
        /// </summary>
        /// <param name="OFF_Id">The facility that the session belongs to.</param>
        /// <param name="WSE_Id">The session's ID.</param>
        /// <returns>Returns a single working session or null if non was found.</returns>
        public Model.Dispatch.WorkingSession GetSingleWorkingSession(int OFF_Id, int WSE_Id)
        {
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_wse_get_single",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id));
            // Sessions from both table 4 and table 22 count here, so whichever of them comes first
            // in the result is the one returned.
            return data.WorkingSessions.Count == 0 ? null : data.WorkingSessions[0];
        }

        /// <summary>
        /// Gets a single shipment change.
        /// </summary>
        /// <param name="OFF_Id">The facility that the shipment change belongs to.</param>
        /// <param name="SCA_Id">The ID of the change.</param>
        /// <returns>Returns a single shipment change or null if non was found.</returns>
        public Model.Dispatch.ShipmentChange GetSingleShipmentChange(int OFF_Id, int SCA_Id)
        {
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_sca_get_single",
                "OFF_Id", OFF_Id,
                "SCA_Id", SCA_Id));
            // The returned change carries ShipmentChangeValues from table 3 only when the
            // procedure returns that table after table 2.
            return data.ShipmentChanges.Count == 0 ? null : data.ShipmentChanges[0];
        }

        /// <summary>
        /// Gets a single free text message/
        /// </summary>
        /// <param name="OFF_Id">The facility in which the message was sent.</param>
        /// <param name="FTM_Id">The ID of the message.</param>
        /// <returns>Returns a single message or null if non was found.</returns>
        public Model.Dispatch.FreeTextMessage GetSingleFreeTextMessage(int OFF_Id, int FTM_Id)
        {
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_ftm_get_single",
                "OFF_Id", OFF_Id,
                "FTM_Id", FTM_Id));
            return data.FreeTextMessages.Count == 0 ? null : data.FreeTextMessages[0];
        }

        /// <summary>
        /// Gets a single account/customer.
        /// </summary>
        /// <param name="OFF_Id">The ID of the facility of which the customer belongs to.</param>
        /// <param name="CUS_Id">The ID of the customer.</param>
        /// <returns>Returns a single customer or null if non was found.</returns>
        public Customer GetSingleCustomer(int OFF_Id, int CUS_Id)
        {
            // Unlike its neighbours, this call uses the ExecuteDataSet overload with a leading
            // integer argument, and passes the facility id there as well as among the parameters.
            DataContainer data = ParseDataContainer(ExecuteDataSet(OFF_Id, "k2_sw2_cus_get_single",
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id));
            // The customer holds opening hours only when table 10 follows table 7 in the result.
            return data.Customers.Count == 0 ? null : data.Customers[0];
        }

        /// <summary>
        /// Gets free text messages that have been sent between two dates.
        /// </summary>
        /// <param name="OFF_Id">The facility, to which the messages was sent to.</param>
        /// <param name="dateFrom">The date from which to fetch messages, must be earlier than dateTo.</param>
        /// <param name="dateTo">The date to which to fetch messages, must be later than dateFrom.</param>
        /// <returns>Returns a list of messages.</returns>
        public List<Model.Dispatch.FreeTextMessage> GetFreeTextMessages(int OFF_Id, DateTime dateFrom, DateTime dateTo)
        {
            // The date order is not checked here; both dates go to the procedure unchanged, and
            // the container's list is returned directly rather than null when no messages match.
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_ftm_get_by_date",
                "OFF_Id", OFF_Id,
                "DateFrom", dateFrom,
                "DateTo", dateTo));
            return data.FreeTextMessages;
        }

        /// <summary>
        /// Gets a single position log.
        /// </summary>
        /// <param name="OFF_Id">The facility to which the position log belongs to.</param>
        /// <param name="POL_Id">The ID of the position log.</param>
        /// <returns>Returns a single position log or null if non was found.</returns>
        public Model.Dispatch.PositionLog GetSinglePositionLog(int OFF_Id, int POL_Id)
        {
            DataContainer data = ParseDataContainer(ExecuteDataSet("k2_sw2_pol_get_single",
                "OFF_Id", OFF_Id,
                "POL_Id", POL_Id));
            return data.PositionLogs.Count == 0 ? null : data.PositionLogs[0];
        }

        /// <summary>
        /// Gets all dispatch data of a facility.
        /// </summary>
        /// <param name="OFF_Id">The facility of which all entities to fetch for.</param>
        /// <returns>Returns all the data of the facility.</returns>
        public DataContainer GetAll(int OFF_Id)
        {
            // One procedure call fills the whole container, so every parent-to-child link for the
            // facility depends on that procedure emitting its result sets parents first. This call
            // also uses the ExecuteDataSet overload with a leading integer argument.
            return ParseDataContainer(ExecuteDataSet(30000, "k2_sw2_get_all",
                "OFF_Id", OFF_Id));
        }

        /// <summary>
        /// Gets the data for the settings.
        /// </summary>
        /// <param name="OFF_Id">Facility Id</param>
        /// <param name="SWG_Id">Settings group Id</param>
        /// <param name="USR_Id">User Id</param>
        public StateWindowSettings GetSettingsData(int OFF_Id, int SWG_Id, int USR_Id)
        {
            var ds = ExecuteDataSet("k2_sw2_get_dispatch_settings_data",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id,
                "USR_Id", USR_Id);

            // Settings come back in a positional layout without table numbers, so they go through
            // LoadSettingsData rather than ParseDataContainer.
            return LoadSettingsData(ds);
        }

        /// <summary>
        /// Reads nine result sets by fixed position, where ParseDataContainer reads a number from
        /// each table: 0 holds the single settings row, 1 to 3 flat lists, 4 panes, 5 windows, and
        /// 6 to 8 children of windows. Panes and windows are indexed by id so later tables can find
        /// their parent; windows are reachable only through their pane, and columns, statuses and
        /// targets only through their window. When Util.DataSetEmpty holds, a default
        /// StateWindowSettings is returned.
        /// </summary>
        private StateWindowSettings LoadSettingsData(DataSet ds)
        {
            var swSettings = new StateWindowSettings();
            if (!Util.DataSetEmpty(ds))
            {
                Dictionary<int, StateWindowPane> dicPanes = new Dictionary<int, StateWindowPane>();
                Dictionary<int, StateWindowWindow> dicWindows = new Dictionary<int, StateWindowWindow>();

                // Only the first row of table 0 is read; any further rows in it are ignored.
                swSettings.Load(ds.Tables[0].Rows[0]);

                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    StateWindowOfficeSelection swOption = new StateWindowOfficeSelection();
                    swOption.Load(row);
                    swSettings.StateWindowOfficeSelections.Add(swOption);
                }

                foreach (DataRow row in ds.Tables[2].Rows)
                {
                    StateWindowScheduleViewStatus swSVS = new StateWindowScheduleViewStatus();
                    swSVS.Load(row);
                    swSettings.StateWindowScheduleViewStatuses.Add(swSVS);
                }

                foreach (DataRow row in ds.Tables[3].Rows)
                {
                    StateWindowUserDriverRow swRow = new StateWindowUserDriverRow();
                    swRow.Load(row);
                    swSettings.StateWindowUserDriverRows.Add(swRow);
                }

                foreach (DataRow row in ds.Tables[4].Rows)
                {
                    StateWindowPane swPane = new StateWindowPane();
                    swPane.Load(row);
                    // Panes are both listed and indexed by SWP_Id; with a repeated id the list
                    // holds both, but windows attach to the pane indexed last.
                    dicPanes[swPane.SWP_Id] = swPane;
                    swSettings.StateWindowPanes.Add(swPane);
                }

                foreach (DataRow row in ds.Tables[5].Rows)
                {
                    StateWindowWindow swWindow = new StateWindowWindow();
                    swWindow.Load(row);
                    // Each window is attached to the pane named by SWW_SWP_Id and then indexed by
                    // SWW_Id for tables 6 to 8; it is not added to any top-level list.
                    dicPanes[swWindow.SWW_SWP_Id]?.StateWindowWindows.Add(swWindow);
                    dicWindows[swWindow.SWW_Id] = swWindow;
                }

                foreach (DataRow row in ds.Tables[6].Rows)
                {
                    StateWindowWindowColumn swCol = new StateWindowWindowColumn();
                    swCol.Load(row);
                    // Columns, statuses and targets all follow this pattern: the child's window id
                    // selects a window indexed from table 5.
                    dicWindows[swCol.SWK_SWW_Id]?.StateWindowWindowColumns.Add(swCol);
                }

                foreach (DataRow row in ds.Tables[7].Rows)
                {
                    StateWindowWindowStatus swAct = new StateWindowWindowStatus();
                    swAct.Load(row);
                    dicWindows[swAct.SWT_SWW_Id]?.StateWindowWindowStatuses.Add(swAct);
                }

                foreach (DataRow row in ds.Tables[8].Rows)
                {
                    StateWindowWindowTarget swTar = new StateWindowWindowTarget();
                    swTar.Load(row);
                    dicWindows[swTar.SWA_SWW_Id]?.StateWindowWindowTargets.Add(swTar);
                }
            }
            return swSettings;
        }

        /// <summary>
        /// Unlike the other readers, this hands the whole DataSet to VerificationData.Load, so the
        /// table layout is decided there; DateFrom may be null and is passed through as is.
        /// </summary>
        public VerificationData GetVerificationData(int OFF_Id, DateTime? DateFrom)
        {
            DataSet ds = ExecuteDataSet("k2_sw2_get_verification_data",
                "OFF_Id", OFF_Id,
                "DateFrom", DateFrom);

            VerificationData data = new VerificationData();
            data.Load(ds);
            return data;
        }

        /// <summary>
        /// The only method here that catches exceptions: any failure is logged through
        /// Util.LogError and turned into a null result, while a successful call with no data
        /// returns an empty list. Callers therefore treat null as failure and an empty list as no
        /// invalid entries.
        /// </summary>
        public List<TemperatureLogData> GetInvalidLogData(int OFF_Id)
        {
            try
            {
                var invalidData = new List<TemperatureLogData>();
                var ds = ExecuteDataSet("k2_sw2_get_invalid_log_data", "OFF_Id", OFF_Id);
                // An empty DataSet returns the empty list before table 0 is touched.
                if (Util.DataSetEmpty(ds))
                    return invalidData;

                // Each row of table 0 becomes one TemperatureLogData, in row order.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var data = new TemperatureLogData();
                    data.Load(row);
                    invalidData.Add(data);
                }
                return invalidData;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return null;
            }
        }
    }
}
