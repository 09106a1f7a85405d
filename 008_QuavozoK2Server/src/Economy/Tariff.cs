/*
 * Supplies the data access for tariff records: a blank model, search, a single record, save,
 * activation, deletion and reordering. Each database call goes to a k2_tar stored procedure with
 * name/value argument pairs. Lists are built with the search-result loader, while a single record
 * uses the full Load.
 */
using Quavozo.K2.Model;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    /// <summary>
    /// Implements IEditorDataAccess on top of DatabaseAccess and declares no fields.
    /// </summary>
    public class Tariff : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds a blank model in memory with only OFF_Id set, without calling the database.
        /// </summary>
        public Model.Tariff GetNew(int OFF_Id)
        {
            Model.Tariff mod = new Model.Tariff();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.Tariff> SetDefault(int OFF_Id, int TAR_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tar_set_default",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id);

            List<Model.Tariff> models = new List<Model.Tariff>();
            return models;
        }

        public bool SetActive(int OFF_Id, int TAR_Id, bool TAR_Active)
        {
            return ExecuteNonQuery("k2_tar_set_active",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id,
                "TAR_Active", TAR_Active);
        }

        /// <summary>
        /// Moves one tariff; the Up flag is forwarded, and the procedure decides the direction and
        /// the new position.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int TAR_Id, bool Up)
        {
            return ExecuteNonQuery("k2_tar_change_order",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id,
                "Up", Up);
        }

        /// <summary>
        /// Reorders all tariffs of the office alphabetically, with the falling argument sent under
        /// the parameter name Falling.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_tar_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }

        /// <summary>
        /// Reads the UseCount output parameter, converts it with Util.CheckForNullBool, and returns
        /// the negation. The method therefore returns true exactly when that conversion yields
        /// false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int TAR_Id)
        {
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_tar_check_delete", "UseCount",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id));
        }

        public bool Delete(int OFF_Id, int TAR_Id)
        {
            return ExecuteNonQuery("k2_tar_delete",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id);
        }

        /// <summary>
        /// TCO_Id and activeOnly are forwarded unchanged; the procedure does the filtering.
        /// </summary>
        public List<Model.Tariff> Search(int OFF_Id, int TCO_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_tar_get_all",
                "OFF_Id", OFF_Id,
                "TCO_Id", TCO_Id,
                "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table, and turns each of its rows into a model through
        /// LoadAsSearchResult, not Load.
        /// </summary>
        private List<Model.Tariff> FillModelList(DataSet ds)
        {
            List<Model.Tariff> models = new List<Model.Tariff>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Tariff mod = new Model.Tariff();
                mod.LoadAsSearchResult(dr);
                models.Add(mod);
            }
            return models;
        }

        public Model.Tariff GetSingle(int OFF_Id, int TAR_Id)
        {
            DataSet ds = ExecuteDataSet("k2_tar_get_single",
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id);

            Model.Tariff mod = new Model.Tariff();
            // A TAR_Id of 0 returns a blank model with only OFF_Id set. Any other id requires at
            // least one row in the first table.
            if (TAR_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);

            return mod;
        }

        public void Save(Model.Tariff mod)
        {
            // The model field TAR_TCO_Id is sent as TCO_Id. The cast requires an int back, and
            // that value replaces mod.TAR_Id.
            mod.TAR_Id = (int)ExecuteScalar("k2_tar_save",
                "OFF_Id", mod.OFF_Id,
                "TAR_Id", mod.TAR_Id,
                "TCO_Id", mod.TAR_TCO_Id,
                "TAR_Code", mod.TAR_Code,
                "TAR_Name", mod.TAR_Name,
                "TAR_Descr", mod.TAR_Descr);
        }
    }
}
