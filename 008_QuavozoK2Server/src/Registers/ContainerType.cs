/*
 * Reads and writes container type records, each with a name, code and description, through named
 * stored procedures keyed by office id. List and single reads turn the first result table into
 * models. Save writes a model's three text fields and stores the returned id back into it.
 * CheckDelete, SetActive and the two ordering calls each pass their arguments to a procedure of
 * their own.
 */
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers
{
    public class ContainerType : DatabaseAccess, IEditorDataAccess
    {

        public Model.ContainerType GetNew(int OFF_Id)
        {
            Model.ContainerType mod = new Model.ContainerType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.ContainerType> SetDefault(int OFF_Id, int COT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_cot_set_default",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id);

            List<Model.ContainerType> list = new List<Model.ContainerType>();
            return list;
        }

        public bool SetActive(int OFF_Id, int COT_Id, bool COT_Active)
        {
            return this.ExecuteNonQuery("k2_cot_set_active",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id,
                "COT_Active", COT_Active);
        }

        /// <summary>
        /// A type may be deleted only when the scalar, after CheckForNullInteger, equals 0. Delete
        /// does not run this check, so callers must call it first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int COT_Id)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(
                this.ExecuteScalar("k2_cot_check_delete",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int COT_Id)
        {
            return this.ExecuteNonQuery("k2_cot_delete",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id);
        }

        /// <summary>
        /// Shifts one type a single position, with Up choosing the direction.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int COT_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_cot_change_order",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id,
                "Up", Up);
        }

        /// <summary>
        /// Reorders by name for the whole office, with the direction flag sent as "Falling".
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_cot_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }

        public List<Model.ContainerType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_cot_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        /// <summary>
        /// Each row of the first table becomes one model through LoadAsSearchResult. No rows gives
        /// an empty list.
        /// </summary>
        private List<Model.ContainerType> FillModelList(DataSet ds)
        {
            List<Model.ContainerType> list = new List<Model.ContainerType>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Model.ContainerType mod = new Model.ContainerType();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.ContainerType GetSingle(int OFF_Id, int COT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_cot_get_single",
                "OFF_Id", OFF_Id,
                "COT_Id", COT_Id);

            Model.ContainerType mod = new Model.ContainerType();
            // For id 0, no row is read and a fresh model with just the office id is returned. For
            // a non-zero id with no matching row, Rows[0] throws.
            if (COT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.ContainerType mod)
        {
            // Unlike the container's Save, this one does not replace a null COT_Code before
            // sending. The scalar is unboxed to int and replaces COT_Id.
            mod.COT_Id = (int)this.ExecuteScalar("k2_cot_save",
                "OFF_Id", mod.OFF_Id,
                "COT_Id", mod.COT_Id,
                "COT_Name", mod.COT_Name,
                "COT_Code", mod.COT_Code,
                "COT_Descr", mod.COT_Descr);
        }
    }
}
