/*
 * Wraps stored procedures for the mobile side. These cover shipments to assign, identity lookups
 * and next identity ids per active device, delete logs, POD names, and existence checks. They also
 * cover shipment assignments, active devices and their versions, network and sync logs, server
 * time and delivery estimates. Most calls pass a procedure name and a flat array of alternating
 * names and values, OFF_Id first, to methods from DatabaseAccess. Methods that build model objects
 * use try/catch, log through Util.LogError and return null on error. On an empty result some of
 * them return an empty list and others return null. Scalars are converted in three ways:
 * Util.CheckForNull helpers, direct casts and Convert.ToBoolean. The chosen way decides what a
 * null or DBNull result does.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Dispatch;

namespace Quavozo.K2.Server.Mobile {
    public class Mobile : DatabaseAccess {

        /// <summary>
        /// keyWord, the four bool flags and filter are forwarded as given. Several flags can be
        /// true at once, and nothing here requires any of them to be set.
        /// </summary>
        public DataSet GetShipmentsToAssign(int OFF_Id, string keyWord, bool shipmentId, bool orderId, bool freightBill, bool packageId, int filter) {
            return ExecuteDataSet("k2_mobile_get_shipments_to_assign",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "keyWord", keyWord,
                                      "shipmentId", shipmentId,
                                      "orderId", orderId,
                                      "freightBill", freightBill,
                                      "packageId", packageId,
                                      "filter", filter
                                    });
        }

        /// <summary>
        /// The (int) cast unboxes the scalar directly. A null result throws NullReferenceException,
        /// and DBNull or a value boxed as long or decimal throws InvalidCastException. There is no
        /// try/catch, so the exception reaches the caller.
        /// </summary>
        public int GetLifeCycleForShipment(int OFF_Id, int SHI_Id) {
            return (int)ExecuteScalar("k2_mobile_get_life_cycle_for_shipment",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "SHI_Id", SHI_Id
                                    });
        }

        /// <summary>
        /// ILO_Id goes through NullIfZeroOrEmpty, while the other ids are sent as given. The scalar
        /// is unboxed with (int), so the same null and type rules as GetLifeCycleForShipment apply.
        /// </summary>
        public int SaveIdentityLookup(int OFF_Id, int ILO_Id, int ILO_ACD_Id, int ILO_TableNumber,
                                        int ILO_TableId, int ILO_IdentityId) {
            return (int)ExecuteScalar("k2_mobile_save_identity_lookup",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ILO_Id", NullIfZeroOrEmpty(ILO_Id),
                                      "ILO_ACD_Id", ILO_ACD_Id,
                                      "ILO_TableNumber", ILO_TableNumber,
                                      "ILO_TableId", ILO_TableId,
                                      "ILO_IdentityId", ILO_IdentityId
                                    });
        }

        /// <summary>
        /// Returns an empty list when no rows come back and null only when something throws, so
        /// here null means an error.
        /// </summary>
        public List<IdentityLookup> GetIdentityLookups(int OFF_Id, int ACD_Id) {
            try {
                List<IdentityLookup> identityLookupList = new List<IdentityLookup>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_identity_lookups",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "ACD_Id", ACD_Id
                                                });
                // Util.DataSetEmpty decides emptiness, and only ds.Tables[0] is read after it.
                if (Util.DataSetEmpty(ds)) {
                    return identityLookupList;
                }

                // Each row is loaded into a new IdentityLookup. A failure on any row discards the
                // whole list, because the catch returns null rather than the rows read so far.
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    IdentityLookup identityLookup = new IdentityLookup();
                    identityLookup.Load(dr);
                    identityLookupList.Add(identityLookup);
                }
                return identityLookupList;
            }
            catch (Exception e) {
                // Logging and then returning null turns any database or loading error into a null
                // result instead of an exception.
                Util.LogError(e);
                return null;
            }
        }

        public bool ClearIdentityLookups(int OFF_Id, int ACD_Id) {
            return ExecuteNonQuery("k2_mobile_clear_identity_lookups",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "ACD_Id", ACD_Id
                                  });
        }

        /// <summary>
        /// fromTime is a DateTime?, so a null boxes to a null reference and is sent as null. Empty
        /// and error results follow the same rule as GetIdentityLookups.
        /// </summary>
        public List<MobileDeleteLog> GetDeleteLogsAfter(int OFF_Id, DateTime? fromTime) {
            try {
                List<MobileDeleteLog> mobileDeleteLogList = new List<MobileDeleteLog>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_delete_logs_after",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "FromTime", fromTime
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return mobileDeleteLogList;
                }

                foreach (DataRow dr in ds.Tables[0].Rows) {
                    MobileDeleteLog mobileDeleteLog = new MobileDeleteLog();
                    mobileDeleteLog.Load(dr);
                    mobileDeleteLogList.Add(mobileDeleteLog);
                }
                return mobileDeleteLogList;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Reads only the POD_Name column. The (String) cast throws InvalidCastException on a
        /// DBNull value, and the catch turns that into null for the whole call. For example, with
        /// three rows where the second is DBNull, the result is null, not two names.
        /// </summary>
        public List<string> GetPodNamesForReceiver(int OFF_Id, string ADR_AddrLine1) {
            try {
                List<string> podNamesList = new List<string>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_pod_names_for_receiver",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "ADR_AddrLine1", ADR_AddrLine1
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return podNamesList;
                }

                foreach (DataRow dr in ds.Tables[0].Rows) {
                    podNamesList.Add((String)dr["POD_Name"]);
                }
                return podNamesList;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Same shape as Shipment.GetSkipApprovalForChangesForServiceType in K2MDC, but it calls
        /// the k2_mobile_ procedure.
        /// </summary>
        public bool GetSkipApprovalForChangesForServiceType(int OFF_Id, int SHI_Id) {
            return Util.CheckForNullBool(ExecuteScalar("k2_mobile_shi_get_skip_approval_for_changes_for_service_type",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "SHI_Id", SHI_Id
                                  }));
        }

        /// <summary>
        /// Unboxes with (int). If no value comes back, this throws NullReferenceException, whereas
        /// the K2MDC version returns the result of Util.CheckForNullInteger.
        /// </summary>
        public int GetDeliveryIdFromShipmentId(int OFF_Id, int SHI_Id) {
            return (int)ExecuteScalar("k2_mobile_get_delivery_id_from_shipment_id",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "SHI_Id", SHI_Id
                                    });
        }

        /// <summary>
        /// Convert.ToBoolean gives false for a null reference and true for any non-zero number (1
        /// gives true, 0 gives false). It throws InvalidCastException for DBNull. The four Verify
        /// methods that follow convert their results the same way.
        /// </summary>
        public bool VerifyPriceItemExists(int OFF_Id, int PIT_Id) {
            return Convert.ToBoolean(ExecuteScalar("k2_mobile_verify_price_item_exists",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "PIT_Id", PIT_Id,
                                    }));
        }

        public bool VerifyPackageExists(int OFF_Id, int PAC_Id) {
            return Convert.ToBoolean(ExecuteScalar("k2_mobile_verify_package_exists",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "PAC_Id", PAC_Id,
                                    }));
        }

        public bool VerifyDeliveryLooseItemExists(int OFF_Id, int DLB_Id) {
            return Convert.ToBoolean(ExecuteScalar("k2_mobile_verify_delivery_loose_item_exists",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "DLB_Id", DLB_Id,
                                    }));
        }

        public bool VerifyDamageExists(int OFF_Id, int DAM_Id) {
            return Convert.ToBoolean(ExecuteScalar("k2_mobile_verify_damage_exists",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "DAM_Id", DAM_Id,
                                    }));
        }

        public bool VerifyAddressExists(int OFF_Id, int ADR_Id) {
            return Convert.ToBoolean(ExecuteScalar("k2_mobile_verify_address_exists",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ADR_Id", ADR_Id,
                                    }));
        }

        /// <summary>
        /// Forwards the same seven values as Shipment.GetNewOrderData in K2MDC, but to
        /// k2_mobile_shi_get_new_order_data.
        /// </summary>
        public DataSet GetNewOrderData(int OFF_Id, string CUS_CustomerCode, string CUS_CustomerCodeSender,
                                        string CUS_CustomerCodeReceiver, string PST_Code, string PVT_Code,
                                        string CUS_CustomerCodeDefault) {
            return ExecuteDataSet("k2_mobile_shi_get_new_order_data",
                                        new object[] {
                                          "OFF_Id", OFF_Id,
                                          "CUS_CustomerCode", CUS_CustomerCode,
                                          "CUS_CustomerCodeSender", CUS_CustomerCodeSender,
                                          "CUS_CustomerCodeReceiver", CUS_CustomerCodeReceiver,
                                          "PST_Code", PST_Code,
                                          "PVT_Code", PVT_Code,
                                          "CUS_CustomerCodeDefault", CUS_CustomerCodeDefault
                                        });
        }

        /// <summary>
        /// Same shape as DriverMessage.SetDriverMessageHandled in K2MDC, but it calls the
        /// k2_mobile_ procedure.
        /// </summary>
        public bool SetDriverMessageHandled(int OFF_Id, int DME_Id) {
            return ExecuteNonQuery("k2_mobile_set_driver_message_handled",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "DME_Id", DME_Id
                                  });
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger and is compared with 0, so a returned
        /// 42 gives true and 0 gives false. MNL_EMP_Id and MNL_VHC_Id go through NullIfZeroOrEmpty,
        /// and null DateTime? values are sent as null.
        /// </summary>
        public bool SaveNetworkDataLog(int OFF_Id, int MNL_EMP_Id, int MNL_VHC_Id, int MNL_DataTransmitted,
                                        DateTime? MNL_ConnectTime, DateTime? MNL_DisconnectTime) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_mobile_save_network_data_log",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "MNL_EMP_Id", NullIfZeroOrEmpty(MNL_EMP_Id),
                                      "MNL_VHC_Id", NullIfZeroOrEmpty(MNL_VHC_Id),
                                      "MNL_DataTransmitted", MNL_DataTransmitted,
                                      "MNL_ConnectTime", MNL_ConnectTime,
                                      "MNL_DisconnectTime", MNL_DisconnectTime
                                    })) != 0;
        }

        /// <summary>
        /// Returns null both when no row comes back and after a logged error. If several rows come
        /// back, only Rows[0] is loaded.
        /// </summary>
        public Model.Dispatch.ShipmentAssignment GetShipmentAssignment(int OFF_Id, int SAS_Id) {
            try {
                DataSet ds = ExecuteDataSet("k2_mobile_get_shipment_assignment",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "SAS_Id", SAS_Id
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return null;
                }

                Model.Dispatch.ShipmentAssignment shipmentAssignment = new Model.Dispatch.ShipmentAssignment();
                shipmentAssignment.Load(ds.Tables[0].Rows[0]);
                return shipmentAssignment;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Unlike the other list methods in this class, an empty DataSet gives null here rather
        /// than an empty list. A null result can therefore mean either no assignments or an error.
        /// </summary>
        public List<Model.Dispatch.ShipmentAssignment> GetShipmentAssignmentsForShipment(int OFF_Id, int SHI_Id) {
            try {
                List<Model.Dispatch.ShipmentAssignment> shipmentAssignmentList = new List<Model.Dispatch.ShipmentAssignment>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_shipment_assignments_for_shipment",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "SHI_Id", SHI_Id
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return null;
                }

                foreach (DataRow dr in ds.Tables[0].Rows) {
                    Model.Dispatch.ShipmentAssignment shipmentAssignment = new Model.Dispatch.ShipmentAssignment();
                    shipmentAssignment.Load(dr);
                    shipmentAssignmentList.Add(shipmentAssignment);
                }
                return shipmentAssignmentList;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// username, password and deviceId are forwarded as given. Only the first result row
        /// becomes the ActiveDevice, and null covers both no row and an error.
        /// </summary>
        public Model.ActiveDevice CreateActiveDevice(int OFF_Id, int MOT_Id, string username, string password, string deviceId) {
            try {
                DataSet ds = ExecuteDataSet("k2_mobile_create_active_device",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "MOT_Id", MOT_Id,
                                                  "Username", username,
                                                  "Password", password,
                                                  "DeviceId", deviceId
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return null;
                }

                ActiveDevice activeDevice = new ActiveDevice();
                activeDevice.Load(ds.Tables[0].Rows[0]);
                return activeDevice;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Sends separate VHC_OFF_Id and EMP_OFF_Id values alongside the caller's OFF_Id. An empty
        /// result gives an empty list, and an error gives null.
        /// </summary>
        public List<Model.ActiveDevice> GetActiveDevicesFromVehicleEmployee(int OFF_Id, int VHC_OFF_Id, int VHC_Id,
                                                                                int EMP_OFF_Id, int EMP_Id) {
            try {
                List<ActiveDevice> activeDevices = new List<ActiveDevice>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_active_devices_from_vehicle_employee",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "VHC_OFF_Id", VHC_OFF_Id,
                                                  "VHC_Id", VHC_Id,
                                                  "EMP_OFF_Id", EMP_OFF_Id,
                                                  "EMP_Id", EMP_Id
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return activeDevices;
                }

                foreach (DataRow dr in ds.Tables[0].Rows) {
                    ActiveDevice activeDevice = new ActiveDevice();
                    activeDevice.Load(dr);
                    activeDevices.Add(activeDevice);
                }
                return activeDevices;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Finds one device by ACD_Address and loads only the first row. Null means no row or a
        /// logged error.
        /// </summary>
        public Model.ActiveDevice GetActiveDeviceFromAddress(int OFF_Id, string ACD_Address) {
            try {
                DataSet ds = ExecuteDataSet("k2_mobile_get_active_device_from_address",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "ACD_Address", ACD_Address
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return null;
                }

                ActiveDevice activeDevice = new ActiveDevice();
                activeDevice.Load(ds.Tables[0].Rows[0]);
                return activeDevice;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Same as GetActiveDeviceFromAddress, but the lookup is by ACD_Guid, passed as a string.
        /// </summary>
        public Model.ActiveDevice GetActiveDeviceFromGuid(int OFF_Id, string ACD_Guid) {
            try {
                DataSet ds = ExecuteDataSet("k2_mobile_get_active_device_from_guid",
                                                new object[] {
                                                  "OFF_Id", OFF_Id,
                                                  "ACD_Guid", ACD_Guid
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return null;
                }

                ActiveDevice activeDevice = new ActiveDevice();
                activeDevice.Load(ds.Tables[0].Rows[0]);
                return activeDevice;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// As in SaveNetworkDataLog, success means a non-zero scalar after
        /// Util.CheckForNullInteger.
        /// </summary>
        public bool SetCurrentVersionForActiveDevice(int OFF_Id, int ACD_Id, string ACD_CurrentVersion,
                                                        string ACD_OperatingSystem, string ACD_OperatingSystemVersion,
                                                        string ACD_ModelInformation) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_mobile_set_current_version",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ACD_Id", ACD_Id,
                                      "ACD_CurrentVersion", ACD_CurrentVersion,
                                      "ACD_OperatingSystem", ACD_OperatingSystem,
                                      "ACD_OperatingSystemVersion", ACD_OperatingSystemVersion,
                                      "ACD_ModelInformation", ACD_ModelInformation
                                    })) != 0;
        }

        /// <summary>
        /// Unboxes directly with (DateTime), so a null or DBNull result throws. The time is the
        /// database's, not this machine's clock.
        /// </summary>
        public DateTime GetServerTime(int OFF_Id) {
            return (DateTime)ExecuteScalar("k2_mobile_get_server_time",
                                  new object[] {
                                    "OFF_Id", OFF_Id
                                  });
        }

        /// <summary>
        /// Calls ExecuteDataSet with the procedure name alone and no parameter array. Errors are
        /// logged and give null instead of throwing.
        /// </summary>
        public DataSet GetCacheDataChangeTimes(int OFF_Id) {
            try {
                return ExecuteDataSet("k2_mobile_get_cache_data_change_times");
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch, so database errors reach the caller, unlike the list methods above.
        /// </summary>
        public DataSet GetUnhandledDriverMesssages(int OFF_Id) {
            return ExecuteDataSet("k2_mobile_get_unhandled_driver_messages",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// MSL_VarBinary defaults to null, so a log can be written without binary data. Its
        /// parameter name carries an "=VarBinary" suffix, the only entry in these files written
        /// that way, so keep it when editing the name.
        /// </summary>
        public bool LogSync(int OFF_Id, int MSL_ACD_Id, string MSL_Log, byte[] MSL_VarBinary = null) {
            return ExecuteNonQuery("k2_mobile_log_sync",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "MSL_ACD_Id", MSL_ACD_Id,
                                      "MSL_Log", MSL_Log,
                                      "MSL_VarBinary=VarBinary", MSL_VarBinary
                                    });
        }

        /// <summary>
        /// The int? return, produced through Util.CheckForNullableInteger, allows null when no
        /// value comes back. SetNextIdentityId writes this value for the same ACD_Id.
        /// </summary>
        public int? GetNextIdentityId(int OFF_Id, int ACD_Id) {
            return Util.CheckForNullableInteger(
                ExecuteScalar("k2_mobile_get_next_identity_id",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ACD_Id", ACD_Id
                                    }));
        }

        /// <summary>
        /// Writes ACD_IdentityId for one ACD_Id and returns the bool from ExecuteNonQuery.
        /// </summary>
        public bool SetNextIdentityId(int OFF_Id, int ACD_Id, int ACD_IdentityId) {
            return ExecuteNonQuery("k2_mobile_set_next_identity_id",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ACD_Id", ACD_Id,
                                      "ACD_IdentityId", ACD_IdentityId
                                    });

        }

        /// <summary>
        /// The estimate is requested for one active device and one shipment together.
        /// </summary>
        public DataSet GetEstimatedTimeOfDelivery(int OFF_Id, int ETA_ACD_Id, int ETA_SHI_Id) {
            return ExecuteDataSet("k2_mobile_get_estimated_time_of_delivery",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ETA_ACD_Id", ETA_ACD_Id,
                                      "ETA_SHI_Id", ETA_SHI_Id
                                    });
        }

        /// <summary>
        /// Follows the usual list rule: an empty result gives an empty list, and an error is logged
        /// and gives null.
        /// </summary>
        public List<ActiveDevice> GetActiveDevices(int OFF_Id) {
            try {
                List<ActiveDevice> activeDevices = new List<ActiveDevice>();
                DataSet ds = ExecuteDataSet("k2_mobile_get_active_devices",
                                                new object[] {
                                                  "OFF_Id", OFF_Id
                                                });
                if (Util.DataSetEmpty(ds)) {
                    return activeDevices;
                }

                foreach (DataRow dr in ds.Tables[0].Rows) {
                    ActiveDevice activeDevice = new ActiveDevice();
                    activeDevice.Load(dr);
                    activeDevices.Add(activeDevice);
                }
                return activeDevices;
            }
            catch (Exception e) {
                Util.LogError(e);
                return null;
            }
        }
    }
}
