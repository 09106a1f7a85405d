/*
 * Maps office-scoped settings records to named stored procedures through the inherited
 * DatabaseAccess calls, each passing its arguments as an array that alternates parameter names and
 * values. An editor typically gets a blank model from GetNew, fills lists through Search, loads
 * one record through GetSingle and writes it back through Save, which stores the returned scalar
 * as the record's id. Where a setting owns child columns, the parent is saved first so its id can
 * be stamped onto every column before the columns are saved or deleted one by one. Most calls
 * carry the office id; the city and distance calls send only their own ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Quavozo.K2.Model;
using Quavozo.Utility;



namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Offers raw DataSet methods and model-based methods side by side: GetAll and Search run the
    /// same list procedure, and both Save overloads run the same save procedure, one returning the
    /// id and the other writing it into the model.
    /// </summary>
    public class PackageSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// No database call is made; the model carries only the office id until it is saved.
        /// </summary>
        public Model.PackageSetting GetNew(int OFF_Id)
        {
            Model.PackageSetting mod = new Model.PackageSetting();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The scalar the save procedure returns goes through Util.CheckForNullInteger and is
        /// handed back to the caller as the record id.
        /// </summary>
        public int Save(int OFF_Id, int PGS_Id, string PGS_Name, string PGS_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pgs_save", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id, "PGS_Name", PGS_Name, "PGS_Descr", PGS_Descr }));
        }

        public bool SetActive(int OFF_Id, int PGS_Id, bool PGS_Active)
        {
            return ExecuteNonQuery("k2_pgs_set_active", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id, "PGS_Active", PGS_Active });
        }
        public bool CheckDelete(int OFF_Id, int PGS_Id)
        {
            // The delete is allowed when the checked scalar is zero or less, so a result of 0 or
            // -1 both give true; the other CheckDelete methods in this file accept only exactly
            // zero.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_pgs_check_delete", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id })) <= 0);
        }

        public bool Delete(int OFF_Id, int PGS_Id)
        {
            return ExecuteNonQuery("k2_pgs_delete", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }

        /// <summary>
        /// Returns the raw DataSet; GetSingleNEW runs a different procedure and maps its tables
        /// into a model with columns.
        /// </summary>
        public DataSet GetSingle(int OFF_Id, int PGS_Id)
        {
            return ExecuteDataSet("k2_pgs_get_single", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }

        public DataSet GetAll(int OFF_Id, bool activeOnly)
        {
            return ExecuteDataSet("k2_pgs_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
        }

        public DataSet GetAllSingle(int OFF_Id, int PGS_Id)
        {
            return ExecuteDataSet("k2_pgs_get_all_single", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }



        public bool SetDefault(int OFF_Id, int PGS_Id)
        {
            return ExecuteNonQuery("k2_pgs_set_default", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });

        }


        public DataSet GetColumns(int OFF_Id, int PGS_Id)
        {
            return ExecuteDataSet("k2_pgs_get_columns", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }


        /// <summary>
        /// Sends PGO_Visible exactly as given, whereas the model-based Save always sends true for
        /// every column it saves.
        /// </summary>
        public int SaveColumn(int OFF_Id, int PGO_Id, int PGO_PGC_Id, int PGO_PGS_Id, int PGO_Order, int PGO_Width, bool PGO_Visible)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pgs_save_column", new object[] { "OFF_Id", OFF_Id, "PGO_Id", PGO_Id, "PGO_PGC_Id", PGO_PGC_Id, "PGO_PGS_Id", PGO_PGS_Id, "PGO_Order", PGO_Order, "PGO_Width", PGO_Width, "PGO_Visible", PGO_Visible }));
        }

        /// <summary>
        /// Up chooses the direction of the move; the procedure decides how the neighbouring
        /// record's order changes.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PGS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pgs_change_order", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id, "Up", Up });
        }

        /// <summary>
        /// The falling flag is sent under the name "Falling" and selects descending rather than
        /// ascending alphabetical order.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pgs_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }





        /// <summary>
        /// Runs the same procedure as GetAll but turns its first table into models through
        /// FillModelList.
        /// </summary>
        public System.Collections.Generic.List<Model.PackageSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_pgs_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table and loads each row with LoadAsSearchResult rather than Load,
        /// so the models hold whatever that method fills; an empty table gives an empty list, and a
        /// DataSet with no tables throws at the indexer.
        /// </summary>
        private List<Model.PackageSetting> FillModelList(DataSet ds)
        {
            List<Model.PackageSetting> list = new List<Model.PackageSetting>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.PackageSetting tmpModel = new Model.PackageSetting();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        /// <summary>
        /// Expects the procedure to return at least two tables: the setting itself in the first and
        /// its columns in the second.
        /// </summary>
        public Model.PackageSetting GetSingleNEW(int OFF_Id, int PGS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pgs_get_single_new", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
            Model.PackageSetting mod = new Model.PackageSetting();
            // With PGS_Id 0 the first table is not read and only the office id is set, so a call
            // with office 7 and id 0 gives a blank setting for office 7 that still gets the
            // columns from the second table; with a non-zero id the first table must hold a row,
            // or Rows[0] throws.
            if (PGS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            // Columns are loaded in both branches, so a new setting starts with the column rows
            // the procedure returns for id 0.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                PackageColumnControlSetting col = new PackageColumnControlSetting();
                col.Load(row);
                mod.Columns.Add(col);
            }
            return mod;
        }

        /// <summary>
        /// Saves the setting first and then its columns; the columns need the setting's id, which
        /// for a new setting exists only after the first call.
        /// </summary>
        public void Save(Quavozo.K2.Model.PackageSetting mod)
        {


            // The direct cast needs the scalar to be a boxed int; a null reference or a value of
            // another type throws here before any column is touched.
            mod.PGS_Id = (int)ExecuteScalar("k2_pgs_save", new object[] { "OFF_Id", mod.OFF_Id, "PGS_Id", mod.PGS_Id, "PGS_Name", mod.PGS_Name, "PGS_Descr", mod.PGS_Descr });
            
            foreach (PackageColumnControlSetting col in mod.Columns)
            {
                // Every column gets the parent id stamped, including those that are deleted or
                // left unsaved.
                col.PGO_PGS_Id = mod.PGS_Id;

                // Only Save and Delete reach the database; a column with any other save action goes
                // through the loop without a call.
                switch (col.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned id is written back, so a new column saved twice is updated
                        // the second time rather than inserted again.
                        col.PGO_Id = (int)ExecuteScalar("k2_pgs_save_column", new object[] { "OFF_Id", col.OFF_Id, "PGO_Id", col.PGO_Id, "PGO_PGC_Id", col.PGO_PGC_Id, "PGO_PGS_Id", col.PGO_PGS_Id, "PGO_Width", col.PGO_Width, "PGO_Order", col.PGO_Order, "PGO_Visible", true });
                        break;
                    case ModelBase.SaveActions.Delete:
                        this.ExecuteNonQuery("k2_pgs_delete_column", new object[] { "OFF_Id", col.OFF_Id, "PGO_Id", col.PGO_Id });
                        // Resetting the id to 0 marks the in-memory column as no longer stored, so
                        // a later Save with a Save action would send id 0 for it.
                        col.PGO_Id = 0;
                        break;

                }
            }
        }
    }
    /// <summary>
    /// Same pattern as the package settings, but only with model-based methods; the columns live in
    /// ScheduleColumnControlSettings.
    /// </summary>
    public class ScheduleSetting : DatabaseAccess, IEditorDataAccess
    {
        public Model.ScheduleSetting GetNew(int OFF_Id)
        {
            Model.ScheduleSetting mod = new Model.ScheduleSetting();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Runs the set-default procedure and returns a new empty list in every case; the fetched
        /// DataSet is not passed on.
        /// </summary>
        public System.Collections.Generic.List<Model.ScheduleSetting> SetDefault(int OFF_Id, int SHS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_shs_set_default", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id });
            return new List<Model.ScheduleSetting>();
        }

        public bool SetActive(int OFF_Id, int SHS_Id, bool SHS_Active)
        {
            return ExecuteNonQuery("k2_shs_set_active", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id, "SHS_Active", SHS_Active });
        }
        public bool CheckDelete(int OFF_Id, int SHS_Id)
        {
            // True only when the checked scalar is exactly zero.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_shs_check_delete", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int SHS_Id)
        {
            return ExecuteNonQuery("k2_shs_delete", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id });
        }

        public bool ChangeOrder(int OFF_Id, int SHS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_shs_change_order", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_shs_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }





        public System.Collections.Generic.List<Model.ScheduleSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_shs_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.ScheduleSetting> FillModelList(DataSet ds)
        {
            List<Model.ScheduleSetting> list = new List<Model.ScheduleSetting>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.ScheduleSetting tmpModel = new Model.ScheduleSetting();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        /// <summary>
        /// Follows the same two-table rule as GetSingleNEW for packages: id 0 skips the first
        /// table, a non-zero id requires a row there, and the second table always supplies the
        /// columns.
        /// </summary>
        public Model.ScheduleSetting GetSingle(int OFF_Id, int SHS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_shs_get_single", new object[] { "OFF_Id", OFF_Id, "SHS_Id", SHS_Id });
            Model.ScheduleSetting mod = new Model.ScheduleSetting();
            if (SHS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                ScheduleColumnControlSetting col = new ScheduleColumnControlSetting();
                col.Load(row);
                mod.ScheduleColumnControlSettings.Add(col);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.ScheduleSetting mod)
        {


            // The direct cast needs a boxed int scalar, or the call throws before the columns are
            // processed.
            mod.SHS_Id = (int)ExecuteScalar("k2_shs_save", new object[] { "OFF_Id", mod.OFF_Id, "SHS_Id", mod.SHS_Id, "SHS_Descr", mod.SHS_Descr, "SHS_Name", mod.SHS_Name });

            foreach (ScheduleColumnControlSetting col in mod.ScheduleColumnControlSettings)
            {
                // The parent id is stamped on every column before its save action is checked, so
                // saved columns point at the setting even when it was new.
                col.SHO_SHS_Id = mod.SHS_Id;

                switch (col.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // This call takes the office id from the parent model and sends no
                        // visibility flag, unlike the package column save.
                        col.SHO_Id = (int)ExecuteScalar("k2_shs_save_column", new object[] { "OFF_Id", mod.OFF_Id, "SHO_Id", col.SHO_Id, "SHO_SHC_Id", col.SHO_SHC_Id, "SHO_SHS_Id", col.SHO_SHS_Id, "SHO_Order", col.SHO_Order, "SHO_Width", col.SHO_Width });
                        break;
                    case ModelBase.SaveActions.Delete:
                        // The delete takes the office id from the column itself rather than from
                        // the parent.
                        this.ExecuteNonQuery("k2_shs_delete_column", new object[] { "OFF_Id", col.OFF_Id, "SHO_Id", col.SHO_Id });
                        col.SHO_Id = 0;
                        break;

                }
            }
        }
    }
    /// <summary>
    /// Holds a flat record with no child collection, so GetSingle reads only the first table and
    /// Save makes a single call.
    /// </summary>
    public class ResourcePriceAccess : DatabaseAccess, IEditorDataAccess
    {
        public Model.ResourcePriceAccess GetNew(int OFF_Id)
        {
            Model.ResourcePriceAccess mod = new Model.ResourcePriceAccess();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public bool SetActive(int OFF_Id, int RPA_Id, bool RPA_Active)
        {
            return ExecuteNonQuery("k2_rpa_set_active", new object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id, "RPA_Active", RPA_Active });
        }
        public bool CheckDelete(int OFF_Id, int RPA_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_rpa_check_delete", new object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int RPA_Id)
        {
            return ExecuteNonQuery("k2_rpa_delete", new object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id });
        }

        public bool ChangeOrder(int OFF_Id, int RPA_Id, bool Up)
        {
            return ExecuteNonQuery("k2_rpa_change_order", new object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_rpa_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }





        public System.Collections.Generic.List<Model.ResourcePriceAccess> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_rpa_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.ResourcePriceAccess> FillModelList(DataSet ds)
        {
            List<Model.ResourcePriceAccess> list = new List<Model.ResourcePriceAccess>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.ResourcePriceAccess tmpModel = new Model.ResourcePriceAccess();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        public Model.ResourcePriceAccess GetSingle(int OFF_Id, int RPA_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rpa_get_single", new object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id });
            Model.ResourcePriceAccess mod = new Model.ResourcePriceAccess();
            // With id 0 the DataSet is fetched but ignored and the model carries only the office
            // id; a non-zero id requires a row in the first table.
            if (RPA_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.ResourcePriceAccess mod)
        {


            // Sends the share, earned and generated values for each of the three levels, day,
            // shipment and shipment detail, nine values in all, and stores the returned scalar as
            // the id, which must be a boxed int.
            mod.RPA_Id = (int)ExecuteScalar("k2_rpa_save", new object[] { "OFF_Id", mod.OFF_Id, "RPA_Id", mod.RPA_Id, "RPA_Descr", mod.RPA_Descr, "RPA_Name", mod.RPA_Name
                , "RPA_DayShare", mod.RPA_DayShare, "RPA_DayEarned", mod.RPA_DayEarned, "RPA_DayGenerated", mod.RPA_DayGenerated, "RPA_ShipmentShare", mod.RPA_ShipmentShare, "RPA_ShipmentEarned", mod.RPA_ShipmentEarned, "RPA_ShipmentGenerated", mod.RPA_ShipmentGenerated, "RPA_ShipmentDetailShare", mod.RPA_ShipmentDetailShare
                ,"RPA_ShipmentDetailEarned", mod.RPA_ShipmentDetailEarned, "RPA_ShipmentDetailGenerated", mod.RPA_ShipmentDetailGenerated});

          
           
        }
    }
    /// <summary>
    /// Does not implement IEditorDataAccess and offers only creation, search, lookup and save;
    /// there are no activate, delete or reorder calls.
    /// </summary>
    public class ShipmentChangeElement : DatabaseAccess
    {
        public Model.ShipmentChangeElement GetNew(int OFF_Id)
        {
            Model.ShipmentChangeElement mod = new Model.ShipmentChangeElement();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public System.Collections.Generic.List<Model.ShipmentChangeElement> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_sce_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.ShipmentChangeElement> FillModelList(DataSet ds)
        {
            List<Model.ShipmentChangeElement> list = new List<Model.ShipmentChangeElement>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.ShipmentChangeElement tmpModel = new Model.ShipmentChangeElement();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        public Model.ShipmentChangeElement GetSingle(int OFF_Id, int SCE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sce_get_single", new object[] { "OFF_Id", OFF_Id, "SCE_Id", SCE_Id });
            Model.ShipmentChangeElement mod = new Model.ShipmentChangeElement();
            // Id 0 yields a blank model for the office without reading the returned rows.
            if (SCE_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.ShipmentChangeElement mod)
        {


            // Apart from the name, three flags are saved with the record; the returned scalar
            // becomes the id and must be a boxed int.
            mod.SCE_Id = (int)ExecuteScalar("k2_sce_save", new object[] { "OFF_Id", mod.OFF_Id, "SCE_Id", mod.SCE_Id, "SCE_Name", mod.SCE_Name, "SCE_SkipApproval", mod.SCE_SkipApproval,
            "SCE_MakeOrderNotReadyForInvoicing", mod.SCE_MakeOrderNotReadyForInvoicing, "SCE_PickupScanPackageWhenAdded", mod.SCE_PickupScanPackageWhenAdded });



        }
    }

    /// <summary>
    /// Follows the same editor pattern as ScheduleSetting, without child columns.
    /// </summary>
    public class CapacityType : DatabaseAccess, IEditorDataAccess
    {
        public Model.CapacityType GetNew(int OFF_Id)
        {
            Model.CapacityType mod = new Model.CapacityType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public System.Collections.Generic.List<Model.CapacityType> SetDefault(int OFF_Id, int CAT_Id)
        {
            // Runs the set-default procedure and returns a new empty list regardless of its
            // result.
            DataSet ds = ExecuteDataSet("k2_cat_set_default", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id });
            return new List<Model.CapacityType>();
        }

        public bool SetActive(int OFF_Id, int CAT_Id, bool CAT_Active)
        {
            return ExecuteNonQuery("k2_cat_set_active", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id, "CAT_Active", CAT_Active });
        }
        public bool CheckDelete(int OFF_Id, int CAT_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_cat_check_delete", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int CAT_Id)
        {
            return ExecuteNonQuery("k2_cat_delete", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id });
        }

        public bool ChangeOrder(int OFF_Id, int CAT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cat_change_order", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_cat_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }





        public System.Collections.Generic.List<Model.CapacityType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_cat_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.CapacityType> FillModelList(DataSet ds)
        {
            List<Model.CapacityType> list = new List<Model.CapacityType>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.CapacityType tmpModel = new Model.CapacityType();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        public Model.CapacityType GetSingle(int OFF_Id, int CAT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_cat_get_single", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id });
            Model.CapacityType mod = new Model.CapacityType();
            // Id 0 gives a blank model for the office; any other id requires a row in the first
            // table.
            if (CAT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.CapacityType mod)
        {


            // Saves the name together with four capacity measures: weight, area, volume and load
            // meter.
            mod.CAT_Id = (int)ExecuteScalar("k2_cat_save", new object[] { "OFF_Id", mod.OFF_Id, "CAT_Id", mod.CAT_Id, "CAT_Name", mod.CAT_Name, "CAT_Weight", mod.CAT_Weight, "CAT_Area", mod.CAT_Area, "CAT_Volume", mod.CAT_Volume, "CAT_LoadMeter", mod.CAT_LoadMeter });



        }
    }


    /// <summary>
    /// Every method takes OFF_Id, but none sends it; cities and distances are addressed by their
    /// own ids only.
    /// </summary>
    public class CityDistance : DatabaseAccess
    {


        /// <summary>
        /// Converts the search mode into the text code the procedure expects.
        /// </summary>
        public DataSet GetAll(int OFF_Id, String searchText, Quavozo.K2.Model.Settings.CityDistance.SearchMode mode)
        {

            string modeAsString = "";


            // CityIsUserData becomes "CITYISUSERDATA"; any value without its own case, including
            // an undefined enum value, falls to the default and becomes "ALL".
            switch (mode)
            {
                case Quavozo.K2.Model.Settings.CityDistance.SearchMode.CityName:
                    modeAsString = "CITYNAME";
                    break;
                case Quavozo.K2.Model.Settings.CityDistance.SearchMode.CityIsUserData:
                    modeAsString = "CITYISUSERDATA";
                    break;
                case Quavozo.K2.Model.Settings.CityDistance.SearchMode.CityHasUserDistances:
                    modeAsString = "CITYHASUSERDISTANCES";
                    break;
                default:
                    modeAsString = "ALL";
                    break;
            }
            // Only the search text and mode code reach the procedure; the office id is dropped.
            return ExecuteDataSet("k2_cit_get_all", new object[] { "SearchText", searchText, "SearchMode", modeAsString });
        }


        public DataSet GetAllSingle(int OFF_Id, int CIT_Id)
        {
            // Takes only the city id, like GetSingle, but runs the all-single procedure.
            return ExecuteDataSet("k2_cit_get_all_single", new object[] { "CIT_Id", CIT_Id });
        }

        public DataSet GetSingle(int OFF_Id, int CIT_Id)
        {
            return ExecuteDataSet("k2_cit_get_single", new object[] { "CIT_Id", CIT_Id });
        }

        public int SaveCity(int OFF_Id, int CIT_Id, string CIT_Name, string CIT_ZipCode)
        {
            // Returns the city id reported by the procedure after Util.CheckForNullInteger.
            return Util.CheckForNullInteger(ExecuteScalar("k2_cit_save_city", new object[] { "CIT_Id", CIT_Id, "CIT_Name", CIT_Name, "CIT_ZipCode", CIT_ZipCode }));
            
        }

        public bool DeleteDistance(int OFF_Id, int CDI_Id)
        {
            // Deletes a distance by its own id, with no office id sent.
            return ExecuteNonQuery("k2_cdi_delete", new object[] { "CDI_Id", CDI_Id });
        }

        public bool SaveDistance(int OFF_Id,int CDI_Id, int CDI_CIT_Id_From, int CDI_CIT_Id_To, decimal? CDI_UserDistance)
        {
            // A null user distance is sent as 0, so the procedure cannot tell a missing distance
            // from a distance of zero; the result is the boolean from ExecuteNonQuery, not a new
            // id.
            return ExecuteNonQuery("k2_cdi_save", new object[] {"CDI_Id", CDI_Id, "CDI_CIT_Id_From", CDI_CIT_Id_From,
                "CDI_CIT_Id_To", CDI_CIT_Id_To, "CDI_UserDistance", CDI_UserDistance ?? 0 }) ;
        }

      
        public bool DeleteCity(int OFF_Id, int CIT_Id)
        {
            // Deletes a city by its own id; nothing here checks for distances that still refer to
            // it.
            return ExecuteNonQuery("k2_cit_delete_city", new object[] { "CIT_Id", CIT_Id });
        }


    }

    /// <summary>
    /// Keeps the setting and its address element rows apart: Save stores only the setting, and
    /// GetRows and SaveRows handle the rows in separate calls.
    /// </summary>
    public class AddressSetting : DatabaseAccess, IEditorDataAccess
    {
        public Model.AddressSetting GetNew(int OFF_Id)
        {
            Model.AddressSetting mod = new Model.AddressSetting();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Runs the set-default procedure and always returns a new empty list.
        /// </summary>
        public System.Collections.Generic.List<Model.AddressSetting> SetDefault(int OFF_Id, int ADS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ads_set_default", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id });
            return new List<Model.AddressSetting>();
        }

        public bool SetActive(int OFF_Id, int ADS_Id, bool ADS_Active)
        {
            return ExecuteNonQuery("k2_ads_set_active", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id, "ADS_Active", ADS_Active });
        }
        public bool CheckDelete(int OFF_Id, int ADS_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_ads_check_delete", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int ADS_Id)
        {
            return ExecuteNonQuery("k2_ads_delete", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id });
        }

        public bool ChangeOrder(int OFF_Id, int ADS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ads_change_order", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ads_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }





        public System.Collections.Generic.List<Model.AddressSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ads_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.AddressSetting> FillModelList(DataSet ds)
        {
            List<Model.AddressSetting> list = new List<Model.AddressSetting>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.AddressSetting tmpModel = new Model.AddressSetting();
                tmpModel.LoadAsSearchResult(row);
                list.Add(tmpModel);
            }
            return list;
        }

        /// <summary>
        /// Unlike the column-owning settings, this lookup does not load the rows; GetRows has to be
        /// called for them.
        /// </summary>
        public Model.AddressSetting GetSingle(int OFF_Id, int ADS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ads_get_single", new object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id });
            Model.AddressSetting mod = new Model.AddressSetting();
            if (ADS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        /// <summary>
        /// Maps every row of the first result table into a row model with Load; an empty table
        /// gives an empty list.
        /// </summary>
        public List<Model.AddressSettingRow> GetRows(int OFF_Id, int ADS_Id)
        {
            List<Model.AddressSettingRow> list = new List<Model.AddressSettingRow>();
            DataSet ds = ExecuteDataSet("k2_ads_get_address_elements", new object[]  {"OFF_Id", OFF_Id, "ADS_Id", ADS_Id });
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.AddressSettingRow tmpMod = new Model.AddressSettingRow();
                tmpMod.Load(row);
                list .Add(tmpMod);
            }
            return list;


        }

        public void Save(Quavozo.K2.Model.AddressSetting mod)
        {


            // Saves only the name and writes the returned id back, so for a new setting this must
            // run before SaveRows, which needs that id.
            mod.ADS_Id = (int)ExecuteScalar("k2_ads_save", new object[] { "OFF_Id", mod.OFF_Id, "ADS_Id", mod.ADS_Id, "ADS_Name", mod.ADS_Name });

      


        }

        /// <summary>
        /// Every row in the list is saved with the given setting id, whatever state it is in;
        /// nothing is deleted here, and an empty list makes no call.
        /// </summary>
        public void SaveRows(IList<Model.AddressSettingRow> models, int ADS_Id)
        {
          

                   foreach (Model.AddressSettingRow mod in models)
                   {
                       // The element type goes out as ASE_AET_Id but is read from the model's
                       // AET_Id, and the returned scalar must be a boxed int to become the row's
                       // ASE_Id.
                       mod.ASE_Id = (int)this.ExecuteScalar("k2_ads_save_address_element", new object[] { "OFF_Id", mod.OFF_Id, "ASE_Id", mod.ASE_Id, "ASE_ADS_Id", ADS_Id, "ASE_AET_Id", mod.AET_Id, "ASE_MajorStop", mod.ASE_MajorStop, "ASE_Mandatory", mod.ASE_Mandatory, "ASE_Visible", mod.ASE_Visible, "ASE_IncludeInAddressLookupSearchResult", mod.ASE_IncludeInAddressLookupSearchResult });
                   }
               
           

        }
    }
}
