/*
 * Reads and writes ExternalDataCustomer models through k2_edc_* stored procedures scoped by
 * OFF_Id. GetSingle and GetAllForTransfer fill models from the first table of the returned
 * DataSet. Save writes the model back and keeps the id the procedure returns, and Update routes a
 * model to Save or Delete by its SaveAction. GetNew only builds a model in memory tied to an
 * OFF_Id.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    using K2 = Quavozo.K2.Model;

    public class ExternalDataCustomer : DatabaseAccess
    {
        public K2.ExternalDataCustomer GetNew(int OFF_Id)
        {
            K2.ExternalDataCustomer mod = new K2.ExternalDataCustomer();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Returns ExecuteNonQuery's bool, and Update does not look at it.
        /// </summary>
        public bool Delete(int OFF_Id, int EDC_Id)
        {
            return ExecuteNonQuery("k2_edc_delete", "OFF_Id", OFF_Id, "EDC_Id", EDC_Id);
        }

        /// <summary>
        /// The query runs for every id. For EDC_Id 0 its result is not read, and a blank model
        /// holding only OFF_Id is returned. For any other id, the first row of the first table is
        /// loaded, so an id with no row fails when Rows[0] is read.
        /// </summary>
        public K2.ExternalDataCustomer GetSingle(int OFF_Id, int EDC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_edc_get_single", "OFF_Id", OFF_Id, "EDC_Id", EDC_Id);
            K2.ExternalDataCustomer mod = new K2.ExternalDataCustomer();

            if (EDC_Id == 0) // nytt objekt
                mod.OFF_Id = OFF_Id;
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(K2.ExternalDataCustomer mod)
        {
            // The returned scalar becomes EDC_Id, so a new model (EDC_Id 0) comes back holding its
            // stored id. The cast throws if the procedure returns no int.
            mod.EDC_Id = (int)ExecuteScalar("k2_edc_save",
                "OFF_Id", mod.OFF_Id,
                "EDC_Id", mod.EDC_Id,
                "EDC_EDT_Id", mod.EDC_EDT_Id,
                "EDC_OAG_Id", mod.EDC_OAG_Id,
                "EDC_OAG_Id_Response", mod.EDC_OAG_Id_Response,
                "EDC_CUS_Id", mod.EDC_CUS_Id,
                "EDC_CPR_Id", mod.EDC_CPR_Id,
                "EDC_Code", mod.EDC_Code,
                "EDC_Validate", mod.EDC_Validate,
                "EDC_NoExport", mod.EDC_NoExport,
                "EDC_Default", mod.EDC_Default
                );
        }

        /// <summary>
        /// Lists the customer rows for one EDT_Id, one model per row of the first table.
        /// </summary>
        public List<K2.ExternalDataCustomer> GetAllForTransfer(int OFF_Id, int EDT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_edc_get_all_by_edt",
                    "OFF_Id", OFF_Id,
                    "EDT_Id", EDT_Id
                    );
            return FillModelList(ds);
        }

        private List<K2.ExternalDataCustomer> FillModelList(DataSet ds)
        {
            List<K2.ExternalDataCustomer> list = new List<K2.ExternalDataCustomer>();
            // Expects at least one table. An empty table gives an empty list.
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                K2.ExternalDataCustomer mod = new K2.ExternalDataCustomer();
                mod.Load(dw);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// Save saves and Delete removes. Any other SaveAction is ignored, and EDC_Id is kept
        /// after a delete.
        /// </summary>
        public void Update(K2.ExternalDataCustomer mod)
        {
            switch (mod.SaveAction)
            {
                case K2.ModelBase.SaveActions.Save:
                    Save(mod);
                    break;
                case K2.ModelBase.SaveActions.Delete:
                    Delete(mod.OFF_Id, mod.EDC_Id);
                    break;
            }
        }
    }
}
