/*
 * Data access for the economic units handled by the k2_eu5_ stored procedures, each scoped by an
 * OFF_Id. Every public method except GetNew makes one call through the inherited DatabaseAccess
 * helpers, passing arguments as alternating names and values, and turns the reply into a bool, a
 * list or a model. The class keeps no state between calls. Delete does not call CheckDelete, so
 * callers must run that check first if they need it.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.EconomicUnit
{
    public class EconomicUnit5 : DatabaseAccess, IEditorDataAccess, IEconomicUnit
    {
        public Model.EconomicUnit GetNew(int OFF_Id)
        {
            Model.EconomicUnit mod = new Model.EconomicUnit();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.EconomicUnit> SetDefault(int OFF_Id, int EUx_Id)
        {
            var ds = ExecuteDataSet("k2_eu5_set_default", new object[] { "OFF_Id", OFF_Id, "EUx_Id", EUx_Id });
            return new List<Model.EconomicUnit>();
        }

        public bool SetActive(int OFF_Id, int EUx_Id, bool EUx_Active)
        {
            return ExecuteNonQuery("k2_eu5_set_active", new object[] { "OFF_Id", OFF_Id, "EUx_Id", EUx_Id, "EUx_Active", EUx_Active });
        }

        public bool CheckDelete(int OFF_Id, int EUx_Id)
        {
            // Deletion counts as allowed only when the converted result is 0. A result of 2 gives
            // false.
            var tot = Util.CheckForNullInteger(ExecuteScalar("k2_eu5_check_delete",
                new object[] { "OFF_Id", OFF_Id, "EUx_Id", EUx_Id }));
            return (tot == 0);
        }

        public bool Delete(int OFF_Id, int EUx_Id)
        {
            return ExecuteNonQuery("k2_eu5_delete",
                new object[] { "OFF_Id", OFF_Id, "EUx_Id", EUx_Id });
        }

        public bool ChangeOrder(int OFF_Id, int EUx_Id, bool Up)
        {
            // Unlike the other calls, this one sends the id under the name EU5_Id rather than
            // EUx_Id, so the name must match what this procedure declares.
            return ExecuteNonQuery("k2_eu5_change_order",
                new object[] { "OFF_Id", OFF_Id, "EU5_Id", EUx_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_eu5_change_order_alpha",
                new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Model.EconomicUnit> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_eu5_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.EconomicUnit> FillModelList(DataSet ds)
        {
            List<Model.EconomicUnit> retval = new List<Model.EconomicUnit>();

            // Only the first table is read, and each row is loaded with LoadAsSearchResult rather
            // than Load. A table with no rows gives an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.EconomicUnit mod = new Model.EconomicUnit();
                mod.LoadAsSearchResult(dr);
                retval.Add(mod);
            }
            return retval;
        }

        public Model.EconomicUnit GetSingle(int OFF_Id, int EUx_Id)
        {
            DataSet ds = ExecuteDataSet("k2_eu5_get_single", new object[] { "OFF_Id", OFF_Id, "EUx_Id", EUx_Id });

            var retval = new Model.EconomicUnit();
            // The query still runs when the id is 0, but its result is ignored and a blank model
            // carrying only OFF_Id is returned.
            if (EUx_Id == 0)
            {
                retval.OFF_Id = OFF_Id;
            }
            else
            {
                // If the first table has no row, Rows[0] throws.
                retval.Load(ds.Tables[0].Rows[0]);
            }
            return retval;
        }

        public void Save(Model.EconomicUnit mod)
        {
            // The scalar the procedure returns is unboxed to int and written back into mod.EUx_Id,
            // so the caller's object holds the stored id afterwards. A null result makes the cast
            // throw.
            mod.EUx_Id = (int)ExecuteScalar("k2_eu5_save",
                new object[] { "OFF_Id", mod.OFF_Id,
                    "EUx_Id", mod.EUx_Id,
                    "EUx_Descr", mod.EUx_Descr,
                    "EUx_Name", mod.EUx_Name,
                    "EUx_Code", mod.EUx_Code,
                });
        }
    }
}
