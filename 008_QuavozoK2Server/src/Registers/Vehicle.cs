/*
 * Reads and writes vehicles for one organisation entity (OFF_Id) by calling stored procedures
 * through the inherited ExecuteNonQuery, ExecuteScalar and ExecuteDataSet helpers. GetAll and
 * Search run the same list procedure but build the models differently: one with Load, the other
 * with LoadAsSearchResult. GetSingle and GetAllForExcelExport share LoadDataSet, which expects
 * seven result tables and hangs each child row on its owning vehicle. Save writes the vehicle row
 * first, then stamps the returned VHC_Id onto every child collection before saving or deleting
 * each child by its SaveAction. The remaining methods query working sessions, merge two of them,
 * check vehicle number use and return raw DataSets for import and dimension summaries.
 */
namespace Quavozo.K2.Server.Registers
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    using Quavozo.Utility;

    using Quavozo.K2.Model;



    /// <summary>
    /// Class handling Vehicles
    /// </summary>
    public class Vehicle : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Return an object only with the default value.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <returns>A new object with default values</returns>
        public Model.Vehicle GetNew(int OFF_Id)
        {
            // A fresh model with only the organisation set; its VHC_Id stays at the default, so a
            // later Save passes that value to k2_vhc_save as the identity.
            Model.Vehicle returnObject = new Model.Vehicle();
            returnObject.OFF_Id = OFF_Id;
            return returnObject;
        }


        /// <summary>
        /// Change Active status.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        /// <param name="VHC_Active">New status</param>
        /// <returns></returns>
        public bool SetActive(int OFF_Id, int VHC_Id, bool VHC_Active)
        {
            // The procedure's result is passed straight back as the success flag; no model is
            // reloaded, so callers holding a Vehicle must refresh it themselves.
            return ExecuteNonQuery("k2_vhc_set_active", "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "VHC_Active", VHC_Active);
        }


        /// <summary>
        /// Checks if the data is deletable
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        public bool CheckDelete(int OFF_Id, int VHC_Id)
        {
            // Only a scalar equal to zero counts as deletable; any other count from
            // k2_vhc_check_delete makes this return false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_vhc_check_delete",
                "OFF_Id",
                OFF_Id,
                "VHC_Id",
                VHC_Id)) == 0;
        }


        /// <summary>
        /// Delete the Vehicle
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        public bool Delete(int OFF_Id, int VHC_Id)
        {
            // Callers can run CheckDelete first; this method does not call it and issues the
            // delete directly.
            return ExecuteNonQuery("k2_vhc_delete",
                "OFF_Id",
                OFF_Id,
                "VHC_Id",
                VHC_Id);
        }


        /// <summary>
        /// Change view order
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        /// <param name="Up">Direciton</param>
        /// <returns>Successfully: True, Error: False</returns>
        public bool ChangeOrder(int OFF_Id, int VHC_Id, bool Up)
        {
            // Moves one vehicle a single step in the stored view order; Up picks the direction and
            // the procedure does the reordering.
            return this.ExecuteNonQuery("k2_vhc_change_order", "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "Up", Up);
        }


        /// <summary>
        /// Change order alphabetical
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="falling">Order direction</param>
        /// <returns>Successfully: True, Error: False</returns>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Reorders every vehicle of the organisation by name in one call; falling selects
            // descending order.
            return this.ExecuteNonQuery("k2_vhc_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }


        /// <summary>
        /// Return a list of all objects
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="activeOnly">Return only acitve</param>
        public List<Model.Vehicle> GetAll(int OFF_Id, bool activeOnly)
        {
            // Same procedure and parameters as Search; only the row loader differs, so this list
            // carries full Load data per vehicle.
            DataSet ds = this.ExecuteDataSet("k2_vhc_get_all", "OFF_Id", OFF_Id, "ActiveOnly", activeOnly);
            // Only table 0 is read here, so the child collections that LoadDataSet fills stay
            // empty on these models.
            return this.FillFullModelList(ds);
        }


        /// <summary>
        /// Fills the datalist with data.
        /// </summary>
        /// <param name="ds">The Dataset in the stored procedure.</param>
        private List<Model.Vehicle> FillFullModelList(DataSet ds)
        {
            List<Model.Vehicle> returnList = new List<Model.Vehicle>();

            // Only the first result table is read; an empty table yields an empty list, not a
            // placeholder object.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Vehicle vehicle = new Model.Vehicle();
                // Load fills the full set of vehicle columns, unlike LoadAsSearchResult used by
                // FillModelList.
                vehicle.Load(dr);
                returnList.Add(vehicle);
            }

            return returnList;
        }


        /// <summary>
        /// Return a Search object
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="activeOnly">Return only acitve</param>
        public List<Model.Vehicle> Search(int OFF_Id, bool activeOnly)
        {
            // Runs the same query as GetAll, so both methods see the same rows and filter.
            DataSet ds = this.ExecuteDataSet("k2_vhc_get_all", "OFF_Id", OFF_Id, "ActiveOnly", activeOnly);
            // Builds lighter search-result models rather than fully loaded vehicles.
            return this.FillModelList(ds);
        }


        /// <summary>
        /// Fills the datalist with data.
        /// </summary>
        /// <param name="ds">The Dataset in the stored procedure.</param>
        private List<Model.Vehicle> FillModelList(DataSet ds)
        {
            List<Model.Vehicle> returnList = new List<Model.Vehicle>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Vehicle vehicle = new Model.Vehicle();
                // LoadAsSearchResult reads the row in the search-result shape; which columns it
                // fills is decided by the model.
                vehicle.LoadAsSearchResult(dr);
                returnList.Add(vehicle);
            }

            return returnList;
        }


        /// <summary>
        /// Return a single object
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        public Model.Vehicle GetSingle(int OFF_Id, int VHC_Id)
        {
            // Unlike GetAllForExcelExport, this passes a concrete VHC_Id, so table 0 is expected
            // to hold at most the requested vehicle.
            DataSet ds = this.ExecuteDataSet("k2_vhc_get_single", "OFF_Id", OFF_Id, "VHC_Id", VHC_Id);
            // Indexing [0] cannot fail on an empty result, because LoadDataSet adds an empty
            // vehicle when table 0 has no rows; with several rows the first one is returned.
            return LoadDataSet(OFF_Id, ds)[0];
        }


        /// <summary>
        /// Fills the datalist with data.
        /// </summary>
        /// <param name="ds">The Dataset in the stored procedure.</param>
        private List<Model.Vehicle> LoadDataSet(int OFF_Id, DataSet ds)
        {
            // Builds vehicles from table 0 and then distributes the rows of tables 1 to 6 to them,
            // so the DataSet must contain at least seven tables in this order.
            List<Model.Vehicle> returnList = new List<Model.Vehicle>();

            //Vehicles by identity
            Dictionary<int, Model.Vehicle> vehicleHash = new Dictionary<int, Model.Vehicle>();

            // No vehicle rows means the identity was not found (or is 0); an empty vehicle for the
            // organisation is returned instead of an empty list.
            if (ds.Tables[0].Rows.Count == 0)
            {
                returnList.Add(new Model.Vehicle() { OFF_Id = OFF_Id }); //if not found return an empty object
                // The placeholder is keyed under 0, so child rows whose vehicle id is 0 attach to
                // it, while all other child rows are dropped.
                vehicleHash.Add(0, returnList[0]);
            }
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Model.Vehicle tempVehicle = new Model.Vehicle();
                    // Each vehicle is keyed by its VHC_Id; a second row with the same identity
                    // would make Dictionary.Add throw ArgumentException.
                    tempVehicle.Load(dr);
                    returnList.Add(tempVehicle);
                    vehicleHash.Add(tempVehicle.VHC_Id, tempVehicle);
                }
            }

            // Table 1 holds capacities; each is linked through VCA_VHC_Id, and rows for a vehicle
            // not in table 0 are skipped silently.
            foreach (DataRow dataRow in ds.Tables[1].Rows)
            {
                Model.VehicleCapacity item = new Model.VehicleCapacity();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.VCA_VHC_Id)) vehicleHash[item.VCA_VHC_Id].VehicleCapacities.Add(item);
            }
            // Table 2 holds delivery options, matched to vehicles by VDO_VHC_Id.
            foreach (DataRow dataRow in ds.Tables[2].Rows)
            {
                Model.VehicleDeliveryOption item = new Model.VehicleDeliveryOption();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.VDO_VHC_Id)) vehicleHash[item.VDO_VHC_Id].VehicleDeliveryOptions.Add(item);
            }
            // Table 3 holds single cost entries, matched by VCO_VHC_Id.
            foreach (DataRow dataRow in ds.Tables[3].Rows)
            {
                Model.VehicleCost item = new Model.VehicleCost();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.VCO_VHC_Id)) vehicleHash[item.VCO_VHC_Id].VehicleCosts.Add(item);
            }
            // Table 4 holds cost schedules, matched by VCS_VHC_Id.
            foreach (DataRow dataRow in ds.Tables[4].Rows)
            {
                Model.VehicleCostSchedule item = new Model.VehicleCostSchedule();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.VCS_VHC_Id)) vehicleHash[item.VCS_VHC_Id].VehicleCostSchedules.Add(item);
            }
            // Table 5 holds active devices; ACD_VHC_Id is read through .Value, so every row here
            // must carry a vehicle identity.
            foreach (DataRow dataRow in ds.Tables[5].Rows)
            {
                Model.ActiveDevice item = new Model.ActiveDevice();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.ACD_VHC_Id.Value)) vehicleHash[item.ACD_VHC_Id.Value].ActiveDevices.Add(item);
            }
            // Table 6 holds routing attributes, likewise read through RAT_VHC_Id.Value and so
            // needing a vehicle identity on every row.
            foreach (DataRow dataRow in ds.Tables[6].Rows)
            {
                Model.RoutingAttribute item = new Model.RoutingAttribute();
                item.Load(dataRow);
                if (vehicleHash.ContainsKey(item.RAT_VHC_Id.Value)) vehicleHash[item.RAT_VHC_Id.Value].RoutingAttributes.Add(item);
            }

            // Working sessions are not loaded here; GetWorkingSessions is their read path, even
            // though Save writes them.
            return returnList;
        }


        /// <summary>
        /// Saves the Vehicle
        /// </summary>
        /// <param name="mod">Model</param>
        public void Save(Model.Vehicle mod)
        {
            // The vehicle row is written before any child so that its identity is known; the
            // procedure must return it as an int, since the unboxing cast fails on null or on any
            // other type.
            mod.VHC_Id = (int)ExecuteScalar("k2_vhc_save",
                "OFF_Id",
                mod.OFF_Id,
                "VHC_Id",
                mod.VHC_Id,
                "VHC_EMP_Id",
                mod.VHC_EMP_Id,
                "VHC_VHT_Id",
                mod.VHC_VHT_Id,
                "VHC_PVT_Id",
                mod.VHC_PVT_Id,
                "VHC_HUB_Id",
                mod.VHC_HUB_Id,
                "VHC_VIN_Id",
                mod.VHC_VIN_Id,
                "VHC_VTM_Id",
                mod.VHC_VTM_Id,
                "VHC_SUP_Id",
                mod.VHC_SUP_Id,
                "VHC_CCP_Id",
                mod.VHC_CCP_Id,
                "VHC_RPS_Id",
                mod.VHC_RPS_Id,
                "VHC_REG_Id",
                mod.VHC_REG_Id,
                "VHC_FEG_Id",
                mod.VHC_FEG_Id,
                "VHC_CEG_Id",
                mod.VHC_CEG_Id,
                "VHC_IOS_Id",
                mod.VHC_IOS_Id,
                "VHC_WLG_Id",
                mod.VHC_WLG_Id,
                "VHC_NoFuelExtra",
                mod.VHC_NoFuelExtra,
                "VHC_NoCurrencyExtra",
                mod.VHC_NoCurrencyExtra,
                "VHC_ExcludeFromRouteAssignedShipmentsAutomatically",
                mod.VHC_ExcludeFromRouteAssignedShipmentsAutomatically,
                "VHC_Number",
                mod.VHC_Number,
                "VHC_Name",
                mod.VHC_Name,
                "VHC_Descr",
                mod.VHC_Descr,
                "VHC_Brand",
                mod.VHC_Brand,
                "VHC_Model",
                mod.VHC_Model,
                "VHC_Vintage",
                mod.VHC_Vintage,
                "VHC_RegNo",
                mod.VHC_RegNo,
                "VHC_DeliveryDate",
                mod.VHC_DeliveryDate,
                "VHC_DiscardedDate",
                mod.VHC_DiscardedDate,
                "VHC_Volume",
                mod.VHC_Volume,
                "VHC_Area",
                mod.VHC_Area,
                "VHC_Weight",
                mod.VHC_Weight,
                "VHC_LoadMeter",
                mod.VHC_LoadMeter,
                "VHC_ExtraDimension1",
                mod.VHC_ExtraDimension1,
                "VHC_ExtraDimension2",
                mod.VHC_ExtraDimension2,
                "VHC_ExtraDimension3",
                mod.VHC_ExtraDimension3,
                "VHC_ExtraDimension4",
                mod.VHC_ExtraDimension4,
                "VHC_ExtraDimension5",
                mod.VHC_ExtraDimension5,
                "VHC_VehicleWeight",
                mod.VHC_VehicleWeight,
                "VHC_TotalWeight",
                mod.VHC_TotalWeight,
                "VHC_Length",
                mod.VHC_Length,
                "VHC_Width",
                mod.VHC_Width,
                "VHC_Height",
                mod.VHC_Height,
                "VHC_Cost",
                mod.VHC_Cost,
                "VHC_CostMandatory",
                mod.VHC_CostMandatory,
                "VHC_CargoHold",
                mod.VHC_CargoHold,
                "VHC_Username",
                mod.VHC_Username,
                "VHC_Password",
                mod.VHC_Password,
                "VHC_ExternalUpdateLogTime",
                mod.VHC_ExternalUpdateLogTime,
                "VHC_FinanceCorporation",
                mod.VHC_FinanceCorporation,
                "VHC_FinanceAgreementNumber",
                mod.VHC_FinanceAgreementNumber,
                "VHC_FinanceAgreementEnds",
                mod.VHC_FinanceAgreementEnds,
                "VHC_TransportLicenseNumber",
                mod.VHC_TransportLicenseNumber,
                "VHC_EmissionClass",
                mod.VHC_EmissionClass);


            // From here each child collection is processed in turn; every child is stamped with
            // the parent's id before its action runs, which is what links children of a new
            // vehicle.
            foreach (VehicleCapacity item in mod.VehicleCapacities)
            {
                item.VCA_VHC_Id = mod.VHC_Id;
                // Only Save and Delete trigger a call; a child with any other SaveAction is left
                // untouched apart from the stamped parent id.
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned identity replaces VCA_Id, so a new capacity (id 0) gets its
                        // database id and a second Save updates rather than inserts.
                        item.VCA_Id = (int)ExecuteScalar("k2_vhc_save_vehicle_capacity",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCA_Id",
                            item.VCA_Id,
                            "VCA_VHC_Id",
                            item.VCA_VHC_Id,
                            "VCA_CAT_Id",
                            item.VCA_CAT_Id,
                            "VCA_Quantity",
                            item.VCA_Quantity);
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_vhc_delete_vehicle_capacity",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCA_Id",
                            item.VCA_Id);
                        // Zeroing the id after deletion means that, if this item were saved again,
                        // it would be sent to the save procedure with identity 0.
                        item.VCA_Id = 0;
                        break;
                }
            }


            foreach (VehicleDeliveryOption item in mod.VehicleDeliveryOptions)
            {
                item.VDO_VHC_Id = mod.VHC_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Stores the delivery option link; only the option identity VDO_DEO_Id is
                        // sent besides the keys.
                        item.VDO_Id = (int)ExecuteScalar("k2_vhc_save_vehicle_delivery_option",
                            "OFF_Id",
                            item.OFF_Id,
                            "VDO_Id",
                            item.VDO_Id,
                            "VDO_VHC_Id",
                            item.VDO_VHC_Id,
                            "VDO_DEO_Id",
                            item.VDO_DEO_Id
                            );
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_vhc_delete_vehicle_delivery_option",
                            "OFF_Id",
                            item.OFF_Id,
                            "VDO_Id",
                            item.VDO_Id);
                        // Cleared like the other deleted children so the model no longer refers to
                        // the removed row.
                        item.VDO_Id = 0;
                        break;
                }
            }


            foreach (VehicleCost item in mod.VehicleCosts)
            {
                item.VCO_VHC_Id = mod.VHC_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Saves a single dated cost entry; VCO_VCS_Id and VCO_USR_Id are sent as
                        // they stand on the item.
                        item.VCO_Id = (int)ExecuteScalar("k2_vhc_save_vehicle_cost",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCO_Id",
                            item.VCO_Id,
                            "VCO_VHC_Id",
                            item.VCO_VHC_Id,
                            "VCO_VCS_Id",
                            item.VCO_VCS_Id,
                            "VCO_USR_Id",
                            item.VCO_USR_Id,
                            "VCO_Name",
                            item.VCO_Name,
                            "VCO_Date",
                            item.VCO_Date,
                            "VCO_Cost",
                            item.VCO_Cost);
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_vhc_delete_vehicle_cost",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCO_Id",
                            item.VCO_Id);
                        // Reset after deletion in the same way as the other child types.
                        item.VCO_Id = 0;
                        break;
                }
            }


            foreach (VehicleCostSchedule item in mod.VehicleCostSchedules)
            {
                item.VCS_VHC_Id = mod.VHC_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Saves a cost schedule with its start and stop dates and cost; the
                        // returned identity replaces VCS_Id.
                        item.VCS_Id = (int)ExecuteScalar("k2_vhc_save_vehicle_cost_schedule",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCS_Id",
                            item.VCS_Id,
                            "VCS_VHC_Id",
                            item.VCS_VHC_Id,
                            "VCS_COT_Id",
                            item.VCS_COT_Id,
                            "VCS_USR_Id",
                            item.VCS_USR_Id,
                            "VCS_Name",
                            item.VCS_Name,
                            "VCS_StartDate",
                            item.VCS_StartDate,
                            "VCS_StopDate",
                            item.VCS_StopDate,
                            "VCS_Cost",
                            item.VCS_Cost);
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_vhc_delete_vehicle_cost_schedule",
                            "OFF_Id",
                            item.OFF_Id,
                            "VCS_Id",
                            item.VCS_Id);
                        // Reset after deletion in the same way as the other child types.
                        item.VCS_Id = 0;
                        break;
                }
            }


            // Working sessions are saved here even though LoadDataSet never fills this collection,
            // so it holds only what the caller added.
            foreach (Model.WorkingSession item in mod.WorkingSessions)
            {
                item.WSE_VHC_Id = mod.VHC_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The comment is passed through CheckForNullString before being sent; all
                        // other session fields are sent as they stand.
                        item.WSE_Id = (int)ExecuteScalar("k2_vhc_save_working_session",
                            "OFF_Id",
                            item.OFF_Id,
                            "WSE_Id",
                            item.WSE_Id,
                            "WSE_VHC_Id",
                            item.WSE_VHC_Id,
                            "WSE_WOT_Id",
                            item.WSE_WOT_Id,
                            "WSE_EMP_OFF_Id",
                            item.WSE_EMP_OFF_Id,
                            "WSE_EMP_Id",
                            item.WSE_EMP_Id,
                            "WSE_ADR_OFF_Id",
                            item.WSE_ADR_OFF_Id,
                            "WSE_ADR_Id",
                            item.WSE_ADR_Id,
                            "WSE_USR_Id",
                            item.WSE_USR_Id,
                            "WSE_StartTime",
                            item.WSE_StartTime,
                            "WSE_EndTime",
                            item.WSE_EndTime,
                            "WSE_Date",
                            item.WSE_Date,
                            "WSE_StartLunch",
                            item.WSE_StartLunch,
                            "WSE_EndLunch",
                            item.WSE_EndLunch,
                            "WSE_KilometerStart",
                            item.WSE_KilometerStart,
                            "WSE_KilometerStop",
                            item.WSE_KilometerStop,
                            "WSE_Cost",
                            item.WSE_Cost,
                            "WSE_PhoneNumber",
                            item.WSE_PhoneNumber,
                            "WSE_Comment",
                            item.WSE_Comment.CheckForNullString(),
                            "WSE_ApplicationSession",
                            item.WSE_ApplicationSession);
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Deletion of a session uses the generic k2_wse_delete procedure rather
                        // than a vehicle-specific one.
                        ExecuteNonQuery("k2_wse_delete",
                            "OFF_Id",
                            item.OFF_Id,
                            "WSE_Id",
                            item.WSE_Id);
                        item.WSE_Id = 0;
                        break;
                }
            }

            foreach (ActiveDevice item in mod.ActiveDevices)
            {
                // The device is bound to this vehicle before saving, overwriting whatever vehicle
                // id it held.
                item.ACD_VHC_Id = mod.VHC_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The vehicle and employee ids go through NullIfZeroOrEmpty instead of
                        // being sent as they stand, unlike every other id in this method.
                        item.ACD_Id = (int)ExecuteScalar("k2_acd_save",
                            "OFF_Id",
                            item.OFF_Id,
                            "ACD_Id",
                            item.ACD_Id,
                            "ACD_MOT_Id",
                            item.ACD_MOT_Id,
                            "ACD_VHC_Id",
                            NullIfZeroOrEmpty(item.ACD_VHC_Id),
                            "ACD_EMP_Id",
                            NullIfZeroOrEmpty(item.ACD_EMP_Id),
                            "ACD_Address",
                            item.ACD_Address,
                            "ACD_Active",
                            item.ACD_Active);
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Only the device row is deleted here; ACD_Id is not reset afterwards.
                        ExecuteNonQuery("k2_acd_delete",
                            "OFF_Id",
                            item.OFF_Id,
                            "ACD_Id",
                            item.ACD_Id);
                        break;
                }
            }

            //Save routing attributes
            RoutingAttributes rouat = new RoutingAttributes();
            // Every routing attribute is given the vehicle's organisation and identity before the
            // batch call, so new attributes on a new vehicle are linked to it.
            foreach (Model.RoutingAttribute item in mod.RoutingAttributes)
            {
                // Unlike the other children, the attribute's OFF_Id is overwritten with the
                // vehicle's.
                item.OFF_Id = mod.OFF_Id;
                item.RAT_VHC_Id = mod.VHC_Id;

            }
            // The whole list is handed to RoutingAttributes.Save in one call; how each attribute
            // is written is decided there.
            rouat.Save(mod.RoutingAttributes);

        }


        /// <summary>
        /// Checks if VHC_Number is already in use
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        /// <param name="VHC_Number">Vehicle Number</param>
        public bool CheckVehicleNumberInUse(int OFF_Id, int VHC_Id, string VHC_Number)
        {
            // VHC_Id is passed along with the number, so the procedure can take the vehicle being
            // edited into account.
            object o = this.ExecuteScalar("k2_vhc_count_vehiclenumbers", "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "VHC_Number", VHC_Number);
            // A null scalar, for example when the procedure returns no rows, is read as "not in
            // use".
            if (o == null)
            {
                return false;
            }
            // Any count above zero means the number is taken; for example a result of 1 returns
            // true and 0 returns false.
            return Util.CheckForNullInteger(o) > 0;
        }


        /// <summary>
        /// Returns the vehicle's working sessions
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        /// <returns>A list of WorkingSessions</returns>
        public List<Model.WorkingSession> GetWorkingSessions(int OFF_Id, int VHC_Id, DateTime StartDate, DateTime StopDate)
        {
            // Both dates are passed to the procedure unchanged; how the range bounds are treated
            // is up to the procedure.
            DataSet dataSet = this.ExecuteDataSet("k2_vhc_get_vehicle_working_sessions",
                "OFF_Id",
                OFF_Id,
                "VHC_Id",
                VHC_Id,
                "StartDate",
                StartDate,
                "StopDate",
                StopDate);

            List<Model.WorkingSession> returnList = new List<Model.WorkingSession>();

            // Only the first table is read; each row becomes one WorkingSession, in the order the
            // procedure returns them.
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                Model.WorkingSession item = new Model.WorkingSession();
                item.Load(dataRow);
                returnList.Add(item);
            }
            return returnList;
        }


        /// <summary>
        /// Returns a list of all vehicles for excel export
        /// </summary>
        public List<Quavozo.K2.Model.Vehicle> GetAllForExcelExport(int OFF_Id)
        {
            // Passing null as VHC_Id reuses the single-vehicle procedure so that it returns every
            // vehicle of the organisation, with all six child tables.
            DataSet ds = ExecuteDataSet("k2_vhc_get_single", "OFF_Id", OFF_Id, "VHC_Id", null);

            // Children are distributed per vehicle as in GetSingle; when no vehicles exist the
            // list holds one empty placeholder vehicle rather than being empty.
            return this.LoadDataSet(OFF_Id, ds);
        }

        /// <summary>
        /// Get all objects for the vehicle import service
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <returns><see cref="DataSet"/></returns>
        public DataSet GetVehicleLookUpForImportService(int OFF_Id)
        {
            // Returned as a raw DataSet; the table layout is whatever the import procedure
            // produces and is not mapped to models here.
            return this.ExecuteDataSet("k2_vhc_get_all_for_vehicle_import_service", "OFF_Id", OFF_Id);
        }


        /// <summary>
        /// Get dimensions summary for vehicle on specific day
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHC_Id">Vehicle Identity</param>
        /// <returns>
        ///   <see cref="DataSet"/>Columns: CAT_Name, CDT_LogisticCapacity</returns>
        public DataSet GetDimensionSummary(int OFF_Id, int VHC_Id, DateTime date)
        {
            // Returned as a raw DataSet with capacity names and logistic capacity per category for
            // the given day; the date is passed as it stands.
            return this.ExecuteDataSet("k2_vhc_get_dimensions_summary_for_day", "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "Date", date);
        }


        /// <summary>
        /// Merge first selected working session with second selected working session
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="firstWSE_Id">"First selected working session"</param>
        /// <param name="secondWSE_Id">"Second selected working session"</param>
        /// <returns>Successfuly merged: True, Error merging: False</returns>
        public bool MergeWorkingSession(int OFF_Id, int firstWSE_Id, int secondWSE_Id)
        {
            // Both session identities are sent in this order, so swapping the arguments swaps
            // which session is treated as first.
            return this.ExecuteNonQuery("k2_wse_merge", "OFF_Id", OFF_Id, "WSE_Id_First", firstWSE_Id, "WSE_Id_Second", secondWSE_Id);
        }
    }
}
