/*
 * Reads and writes container records, each with an address, a container type id, a country id and
 * a service date, through named stored procedures scoped by office id. Search and GetSingle turn
 * the first result table into models. Save sends every field and writes the returned id back into
 * the model. Deletion is meant to be gated by CheckDelete, and the active flag and display order
 * are changed in the database by id.
 */
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers
{
    public class Container : DatabaseAccess, IEditorDataAccess
    {

        public Model.Container GetNew(int OFF_Id)
        {
            Model.Container mod = new Model.Container();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.Container> SetDefault(int OFF_Id, int CON_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_con_set_default",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id);

            List<Model.Container> list = new List<Model.Container>();
            return list;
        }

        /// <summary>
        /// Sends the new flag value to the database as it is, so the same call both activates and
        /// deactivates.
        /// </summary>
        public bool SetActive(int OFF_Id, int CON_Id, bool CON_Active)
        {
            return this.ExecuteNonQuery("k2_con_set_active",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id,
                "CON_Active", CON_Active);
        }

        /// <summary>
        /// Deletion is allowed only when the scalar, after passing through CheckForNullInteger,
        /// equals 0. Any other value blocks it, and Delete does not call this check itself.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CON_Id)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(
                this.ExecuteScalar("k2_con_check_delete",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int CON_Id)
        {
            return this.ExecuteNonQuery("k2_con_delete",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id);
        }

        /// <summary>
        /// Moves one container a single step, with Up choosing the direction.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CON_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_con_change_order",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id,
                "Up", Up);
        }

        /// <summary>
        /// Reorders the office's containers by name in one call. The flag is sent under the
        /// parameter name "Falling", not "falling".
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_con_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }

        public List<Model.Container> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_con_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table and loads each row with LoadAsSearchResult, so an empty
        /// result gives an empty list.
        /// </summary>
        private List<Model.Container> FillModelList(DataSet ds)
        {
            List<Model.Container> list = new List<Model.Container>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Model.Container mod = new Model.Container();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.Container GetSingle(int OFF_Id, int CON_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_con_get_single",
                "OFF_Id", OFF_Id,
                "CON_Id", CON_Id);

            Model.Container mod = new Model.Container();
            // A zero id skips loading and returns a model with only the office id set. Any other
            // id reads Rows[0], which throws on an empty table.
            if (CON_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.Container mod)
        {
            // A null code is turned into an empty string before sending, so the procedure never
            // receives null for CON_Code. The other string fields are passed as they are.
            if (mod.CON_Code == null)
                mod.CON_Code = "";

            // The returned scalar must be an int and overwrites CON_Id, so a model with id 0
            // carries the id the procedure returned after the call.
            mod.CON_Id = (int)this.ExecuteScalar("k2_con_save",
                "OFF_Id", mod.OFF_Id,
                "CON_Id", mod.CON_Id,
                "CON_COT_Id", mod.CON_COT_Id,
                "CON_Name", mod.CON_Name,
                "CON_Code", mod.CON_Code,
                "CON_Descr", mod.CON_Descr,
                "CON_Company", mod.CON_Company,
                "CON_AddrLine1", mod.CON_AddrLine1,
                "CON_AddrLine2", mod.CON_AddrLine2,
                "CON_AddrLine3", mod.CON_AddrLine3,
                "CON_Street", mod.CON_Street,
                "CON_StreetNo", mod.CON_StreetNo,
                "CON_ZipCode", mod.CON_ZipCode,
                "CON_City", mod.CON_City,
                "CON_State", mod.CON_State,
                "CON_COU_Id", mod.CON_COU_Id,
                "CON_ServiceDate", mod.CON_ServiceDate);
        }
    }
}
