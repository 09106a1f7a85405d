namespace Quavozo.K2.Server.Registers
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    using Quavozo.Utility;

    using Quavozo.K2.Model;


    /// <summary>
    /// Class handling vehicle types
    /// </summary>
    public class VehicleType : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Return an object only with the default value.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <returns>A new object with default values</returns>
        public Model.VehicleType GetNew(int OFF_Id)
        {
            // Only the organisation is set. VHT_Id keeps the model default, and Save passes it to
            // k2_vht_save as is.
            Model.VehicleType returnObject = new Model.VehicleType();
            returnObject.OFF_Id = OFF_Id;
            return returnObject;
        }


        /// <summary>
        /// Makes this vehicle type the only default vehicletype.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        /// <returns>An empty list</returns>
        public List<Model.VehicleType> SetDefault(int OFF_Id, int VHT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_vht_set_default", "OFF_Id", OFF_Id, "VHT_Id", VHT_Id);

            return new List<Model.VehicleType>();
        }


        /// <summary>
        /// Change Active status.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        /// <param name="VHT_Active">New status</param>
        /// <returns></returns>
        public bool SetActive(int OFF_Id, int VHT_Id, bool VHT_Active)
        {
            return ExecuteNonQuery("k2_vht_set_active", "OFF_Id", OFF_Id, "VHT_Id", VHT_Id, "VHT_Active", VHT_Active);
        }


        /// <summary>
        /// Checks if the data is deletable
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        public bool CheckDelete(int OFF_Id, int VHT_Id)
        {
            // The type counts as deletable only when the scalar converts to exactly 0. For
            // example, 2 gives false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_vht_check_delete",
                "OFF_Id",
                OFF_Id,
                "VHT_Id",
                VHT_Id)) == 0;
        }


        /// <summary>
        /// Delete the vehicle type
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        public bool Delete(int OFF_Id, int VHT_Id)
        {
            // This does not run CheckDelete first. Callers that need that guard must call it
            // themselves.
            return ExecuteNonQuery("k2_vht_delete",
                "OFF_Id",
                OFF_Id,
                "VHT_Id",
                VHT_Id);
        }


        /// <summary>
        /// Change view order
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        /// <param name="Up">Direciton</param>
        /// <returns>Successfully: True, Error: False</returns>
        public bool ChangeOrder(int OFF_Id, int VHT_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_vht_change_order", "OFF_Id", OFF_Id, "VHT_Id", VHT_Id, "Up", Up);
        }


        /// <summary>
        /// Change order alphabetical
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="falling">Order direction</param>
        /// <returns>Successfully: True, Error: False</returns>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_vht_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }


        /// <summary>
        /// Return a Search object
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="activeOnly">Return only acitve</param>
        public List<Model.VehicleType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_vht_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return this.FillModelList(ds);
        }


        /// <summary>
        /// Fills the datalist with data.
        /// </summary>
        /// <param name="ds">The Dataset in the stored procedure.</param>
        private List<Model.VehicleType> FillModelList(DataSet ds)
        {
            List<Model.VehicleType> returnList = new List<Model.VehicleType>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.VehicleType vehicleType = new Model.VehicleType();
                vehicleType.LoadAsSearchResult(dr);
                returnList.Add(vehicleType);
            }

            return returnList;
        }


        /// <summary>
        /// Return a single object
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="VHT_Id">Vehicle Type Identity</param>
        public Model.VehicleType GetSingle(int OFF_Id, int VHT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_vht_get_single", "OFF_Id", OFF_Id, "VHT_Id", VHT_Id);

            Model.VehicleType returnMod = new Model.VehicleType();

            // An identity of 0 yields an empty model carrying only OFF_Id, and the query result is
            // ignored.
            if (VHT_Id == 0)
            {
                returnMod.OFF_Id = OFF_Id; //no identity: return an empty object
            }
            else
            {
                // A non-zero identity must return a parent row, or Rows[0] throws. Unlike
                // Vehicle.GetSingle, there is no placeholder fallback.
                returnMod.Load(ds.Tables[0].Rows[0]); //Parent row

                // Capacity rows are turned into model items by the model itself, through
                // AddVehicleTypeCapacity.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    returnMod.AddVehicleTypeCapacity(dr);
                }

                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    Model.RoutingAttribute tempAttribute = new Model.RoutingAttribute();
                    tempAttribute.Load(dr);
                    returnMod.RoutingAttributes.Add(tempAttribute);
                }
            }

            return returnMod;
        }


        /// <summary>
        /// Saves the vehicle type
        /// </summary>
        /// <param name="mod">Model</param>
        public void Save(Model.VehicleType mod)
        {
            // The procedure is sent an empty string here, never a null code.
            if (mod.VHT_Code == null) mod.VHT_Code = "";

            // The type is saved before capacities and attributes, because the returned identity
            // replaces VHT_Id. The procedure must return an int, or the cast throws.
            mod.VHT_Id = (int)ExecuteScalar("k2_vht_save",
                "OFF_Id",
                mod.OFF_Id,
                "VHT_Id",
                mod.VHT_Id,
                "VHT_Code",
                mod.VHT_Code,
                "VHT_Name",
                mod.VHT_Name,
                "VHT_IconIndex",
                mod.VHT_IconIndex,
                "VHT_Weight",
                mod.VHT_Weight,
                "VHT_Area",
                mod.VHT_Area,
                "VHT_Volume",
                mod.VHT_Volume,
                "VHT_LoadMeter",
                mod.VHT_LoadMeter,
                "VHT_ExtraDimension1",
                mod.VHT_ExtraDimension1,
                "VHT_ExtraDimension2",
                mod.VHT_ExtraDimension2,
                "VHT_ExtraDimension3",
                mod.VHT_ExtraDimension3,
                "VHT_ExtraDimension4",
                mod.VHT_ExtraDimension4,
                "VHT_ExtraDimension5",
                mod.VHT_ExtraDimension5,
                "VHT_BackgroundColor",
                mod.VHT_BackgroundColor,
                "VHT_ForegroundColor",
                mod.VHT_ForegroundColor,
                "VHT_IsTrailer",
                mod.VHT_IsTrailer);

            //Save capacities
            foreach (Model.VehicleTypeCapacity veh in mod.VehicleTypeCapacities)
            {
                // Every capacity is sent on each save with no SaveAction check. Each call carries
                // the type identity and category.
                ExecuteNonQuery("k2_vht_save_vehicle_type_capacity", "OFF_Id", mod.OFF_Id, "VHT_Id", mod.VHT_Id, "CAT_Id", veh.VTC_CAT_Id, "VTC_Quantity", veh.VTC_Quantity);
            }

            //Save routing attributes
            RoutingAttributes rouat = new RoutingAttributes();
            foreach (Model.RoutingAttribute item in mod.RoutingAttributes)
            {
                // The owner is stamped on every item before the whole list goes to
                // RoutingAttributes.Save.
                item.OFF_Id = mod.OFF_Id;
                item.RAT_VHT_Id = mod.VHT_Id;
            }
            rouat.Save(mod.RoutingAttributes);
        }
    }
}
