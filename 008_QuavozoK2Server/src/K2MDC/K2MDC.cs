/*
 * Wraps stored procedures for driver messages, free-text messages, resource lists, settings and
 * shipment data. Each method passes a procedure name and a flat array of alternating parameter
 * names and values, with OFF_Id always first, to methods from DatabaseAccess. It then returns the
 * DataSet, the bool from ExecuteNonQuery, or a scalar converted by a Util.CheckForNull helper. No
 * class declares fields, so calls need no set order and no shared instance.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.K2MDC {

    /// <summary>
    /// Unhandled messages can be read three ways: all of them, those within a DME_Id range, or
    /// those after a DME_Id. The range and after forms let a caller limit a read by message id.
    /// SetDriverMessageHandled marks one message.
    /// </summary>
    public class DriverMessage : DatabaseAccess {

        /// <summary>
        /// Despite the word Pending in the name, this calls the procedure for all unhandled driver
        /// messages, and no filtering happens in C#.
        /// </summary>
        public DataSet GetPendingDriverMessages(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_all_unhandled_driver_messages",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// Both bounds are forwarded unchanged, and nothing here rejects a start above the end.
        /// </summary>
        public DataSet GetPendingDriverMessagesInInterval(int OFF_Id, int DME_Id_Start, int DME_Id_End) {
            return ExecuteDataSet("k2_mdc_get_all_unhandled_driver_messages_in_interval",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "DME_Id_Start", DME_Id_Start,
                                      "DME_Id_End", DME_Id_End
                                    });
        }

        /// <summary>
        /// Sends only the lower bound, DME_Id_Start.
        /// </summary>
        public DataSet GetPendingDriverMessagesAfter(int OFF_Id, int DME_Id_Start) {
            return ExecuteDataSet("k2_mdc_get_all_unhandled_driver_messages_after",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "DME_Id_Start", DME_Id_Start
                                    });
        }

        /// <summary>
        /// Returns the bool from ExecuteNonQuery; the message is chosen by DME_Id within OFF_Id.
        /// </summary>
        public bool SetDriverMessageHandled(int OFF_Id, int DME_Id) {
            return ExecuteNonQuery("k2_mdc_set_driver_message_handled",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "DME_Id", DME_Id
                                  });
        }
    }

    public class FreeTextMessage : DatabaseAccess {

        /// <summary>
        /// Reads the data for one FTM_Id as a DataSet.
        /// </summary>
        public DataSet GetFreeTextMessageData(int OFF_Id, int FTM_Id) {
            return ExecuteDataSet("k2_mdc_shi_get_free_text_message_data",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "FTM_Id", FTM_Id
                                    });
        }
    }

    /// <summary>
    /// Most methods take only OFF_Id and return a whole list as a DataSet. GetEmployeeData and
    /// GetVehicleData narrow the result to one EMP_Id or VHC_Id, and GetPriceVehicleTypeForEmployee
    /// returns a single int.
    /// </summary>
    public class Resource : DatabaseAccess {

        public DataSet GetEmployees(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_res_employees",
                                  new object[] {
                                    "OFF_Id", OFF_Id
                                  });
        }

        public DataSet GetHubs(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_hubs",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// Calls k2_mdc_get_pod_types, a different procedure from k2_mdc_pod_get_pod_types used by
        /// Shipment.GetPodTypes, so keep the two apart when changing either.
        /// </summary>
        public DataSet GetPodTypes(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_pod_types",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        public DataSet GetDamageTypes(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_damage_types",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        public DataSet GetVehicles(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_vehicles",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// The trailing comma in the array initializer is legal C# and adds no element, so the
        /// array still holds exactly one name-value pair.
        /// </summary>
        public DataSet GetCustomers(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_customers",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                    });
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger, so callers get a plain int with no
        /// null case. The result depends on both EMP_Id and PLI_Id.
        /// </summary>
        public int GetPriceVehicleTypeForEmployee(int OFF_Id, int EMP_Id, int PLI_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_mdc_get_price_vehicle_type_for_employee",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "EMP_Id", EMP_Id,
                                "PLI_Id", PLI_Id
                              }));
        }

        public DataSet GetEmployeeData(int OFF_Id, int EMP_Id) {
            return ExecuteDataSet("k2_mdc_get_employee_data",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "EMP_Id", EMP_Id
                                  });
        }

        public DataSet GetVehicleData(int OFF_Id, int VHC_Id) {
            return ExecuteDataSet("k2_mdc_get_vehicle_data",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "VHC_Id", VHC_Id
                                    });
        }
    }

    public class Setting : DatabaseAccess {

        /// <summary>
        /// Returns every setting for OFF_Id as one DataSet; the trailing comma adds no element.
        /// </summary>
        public DataSet GetSettings(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_get_settings",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                  });
        }
    }

    public class Shipment : DatabaseAccess {

        /// <summary>
        /// Util.CheckForNullString turns the scalar into a string for one PAT_Id.
        /// </summary>
        public string GetAddServiceTypeDescription(int OFF_Id, int PAT_Id) {
            return Util.CheckForNullString(
                ExecuteScalar("k2_mdc_shi_get_add_service_type_description",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "PAT_Id", PAT_Id
                              }));
        }

        public DataSet GetShipmentData(int OFF_Id, int SHI_Id) {
            return ExecuteDataSet("k2_mdc_shi_get_shipment_data",
                                  new object[] {
                                    "OFF_Id", OFF_Id,
                                    "SHI_Id", SHI_Id
                                  });
        }

        /// <summary>
        /// All seven values are forwarded as given, with no null handling. Mobile.GetNewOrderData
        /// sends the same seven names to a k2_mobile_ procedure instead.
        /// </summary>
        public DataSet GetNewOrderData(int OFF_Id, string CUS_CustomerCode, string CUS_CustomerCodeSender,
                                        string CUS_CustomerCodeReceiver, string PST_Code, string PVT_Code,
                                        string CUS_CustomerCodeDefault) {
            return ExecuteDataSet("k2_mdc_shi_get_new_order_data",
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
        /// Looks up PRO_Code within PLI_Id and returns the scalar through Util.CheckForNullInteger.
        /// </summary>
        public int GetProduct(int OFF_Id, int PLI_Id, string PRO_Code) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_mdc_shi_get_product",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "PLI_Id", PLI_Id,
                                "PRO_Code", PRO_Code
                              }));
        }

        /// <summary>
        /// Uses Util.CheckForNullInteger, whereas Mobile.GetDeliveryIdFromShipmentId unboxes with a
        /// direct cast; the two behave differently when no value comes back.
        /// </summary>
        public int GetDeliveryIdFromShipmentId(int OFF_Id, int SHI_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_mdc_shi_get_delivery_id",
                              new object[] {
                                "OFF_Id", OFF_Id,
                                "SHI_Id", SHI_Id
                              }));
        }

        public DataSet GetPriceAddServiceTypes(int OFF_Id, int PLI_Id) {
            return ExecuteDataSet("k2_mdc_pat_get_priceaddservicetypes",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "PLI_Id", PLI_Id,
                                    });
        }

        /// <summary>
        /// Despite its name, this reads k2_mdc_pcc_get_price_collections, and the DataSet is
        /// whatever that procedure returns for PLI_Id.
        /// </summary>
        public DataSet GetArticles(int OFF_Id, int PLI_Id) {
            return ExecuteDataSet("k2_mdc_pcc_get_price_collections",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "PLI_Id", PLI_Id
                                    });
        }

        /// <summary>
        /// Calls k2_mdc_pod_get_pod_types, not the procedure used by Resource.GetPodTypes.
        /// </summary>
        public DataSet GetPodTypes(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_pod_get_pod_types",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// Suggestions are keyed only by the ADR_AddrLine1 text, passed unchanged, so differences
        /// in spacing or case reach the procedure as they are.
        /// </summary>
        public DataSet GetPodSuggestions(int OFF_Id, string ADR_AddrLine1) {
            return ExecuteDataSet("k2_mdc_pod_get_pod_suggestions",
                                    new object[] {
                                      "OFF_Id", OFF_Id,
                                      "ADR_AddrLine1", ADR_AddrLine1
                                    });
        }

        public DataSet GetShipmentChangeElements(int OFF_Id) {
            return ExecuteDataSet("k2_mdc_shi_get_change_elements",
                                    new object[] {
                                      "OFF_Id", OFF_Id
                                    });
        }

        /// <summary>
        /// Util.CheckForNullBool turns the scalar into a plain bool for one SHI_Id. Mobile has a
        /// method of the same name that calls a separate k2_mobile_ procedure.
        /// </summary>
        public bool GetSkipApprovalForChangesForServiceType(int OFF_Id, int SHI_Id) {
            return Util.CheckForNullBool(ExecuteScalar("k2_mdc_shi_get_skip__approval_for_changes_for_service_type",
                                                       new object[] {
                                                         "OFF_Id", OFF_Id,
                                                         "SHI_Id", SHI_Id
                                                       }));
        }
    }
}
