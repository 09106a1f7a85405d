/*
 * Reads and writes order combination type settings, each scoped by an OFF_Id, through k2_oct_*
 * stored procedures. Every method passes its arguments as alternating name/value pairs to the
 * inherited ExecuteDataSet, ExecuteNonQuery or ExecuteScalar helpers. GetSingle also attaches
 * auto-consolidation column settings taken from a second result table. Save writes the header
 * first, then uses the returned key to save or delete each column setting, so children of a new
 * header end up pointing at its generated id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class OrderCombinationType : DatabaseAccess, IEditorDataAccess
    {
        public Model.OrderCombinationType GetNew(int OFF_Id)
        {
            Model.OrderCombinationType mod = new Model.OrderCombinationType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }
        /// <summary>
        /// Runs k2_oct_set_default for the given id. The returned data set is never read and the
        /// caller always gets a new empty list, so any effect happens only in the database.
        /// </summary>
        public List<Model.OrderCombinationType> SetDefault(int OFF_Id, int OCT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_oct_set_default",
                 new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id });
            return new List<Model.OrderCombinationType>();
        }

        public bool SetActive(int OFF_Id, int OCT_Id, bool OCT_Active)
        {
            return ExecuteNonQuery("k2_oct_set_active",
                 new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id, "OCT_Active", OCT_Active });
        }

        /// <summary>
        /// Returns true only when the scalar from k2_oct_check_delete, after
        /// Util.CheckForNullInteger, equals 0. Delete does not call this itself, so callers must
        /// check first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int OCT_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_oct_check_delete",
                new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int OCT_Id)
        {
            return ExecuteNonQuery("k2_oct_delete",
                 new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id });
        }

        public bool ChangeOrder(int OFF_Id, int OCT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_oct_change_order",
                 new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id, "Up", Up });
        }

        /// <summary>
        /// Asks k2_oct_change_order_alpha to reorder the whole list for OFF_Id, with falling sent
        /// as the Falling flag.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_oct_change_order_alpha",
                 new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Model.OrderCombinationType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_oct_get_all",
                 new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        /// <summary>
        /// Uses the same procedure as the two-argument overload, adding an OCY_Id parameter. Both
        /// overloads map their rows through FillModelList.
        /// </summary>
        public List<Model.OrderCombinationType> Search(int OFF_Id, int OCY_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_oct_get_all",
                 new object[] { "OFF_Id", OFF_Id, "OCY_Id", OCY_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        /// <summary>
        /// Loads each row of the first table with LoadAsSearchResult. An empty table gives an empty
        /// list, never null.
        /// </summary>
        private List<Model.OrderCombinationType> FillModelList(DataSet ds)
        {
            List<Model.OrderCombinationType> list = new List<Model.OrderCombinationType>();
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Model.OrderCombinationType mod = new Model.OrderCombinationType();
                mod.LoadAsSearchResult(item);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// Always queries the database, even for OCT_Id 0. For 0, only OFF_Id is set and table 0 is
        /// not read. For any other id, table 0 needs at least one row or Rows[0] throws. Every row
        /// of table 1 becomes a column setting in both cases, so a new record can start with
        /// columns.
        /// </summary>
        public Model.OrderCombinationType GetSingle(int OFF_Id, int OCT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_oct_get_single",
                 new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id });
            Model.OrderCombinationType mod = new Model.OrderCombinationType();
            if (OCT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            foreach (DataRow item in ds.Tables[1].Rows)
            {
                Model.OrderCheckAutoConsolidationColumnControlSetting general = new Model.OrderCheckAutoConsolidationColumnControlSetting();
                general.Load(item);
                mod.OrderCheckAutoConsolidationColumnControlSettingsIncluded.Add(general);
            }
            return mod;
        }

        public void Save(Model.OrderCombinationType mod)
        {
            // The scalar is unboxed to int and becomes OCT_Id. A new record with OCT_Id 0
            // therefore carries its generated key before any child is written.
            mod.OCT_Id = (int)ExecuteScalar("k2_oct_save",
                new object[] { "OFF_Id", mod.OFF_Id, "OCT_Id", mod.OCT_Id, "OCT_PCA_Id_FreightBill", mod.OCT_PCA_Id_FreightBill, "OCT_AutoConsolidateLogDeliveryTimeMinutes", mod.OCT_AutoConsolidateLogDeliveryTimeMinutes, "OCT_Name", mod.OCT_Name, "OCT_CombinationOrderFreightBill", mod.OCT_CombinationOrderFreightBill, "OCT_PODNameToIgnore", mod.OCT_PODNameToIgnore, "OCT_ManualPriceSubOrders", mod.OCT_ManualPriceSubOrders, "OCT_ManualShipmentPriceSubOrders",
                mod.OCT_ManualShipmentPriceSubOrders, "OCT_NotToBeInvoicedMainOrder", mod.OCT_NotToBeInvoicedMainOrder, "OCT_NotToBeCreditedMainOrder", mod.OCT_NotToBeCreditedMainOrder, "OCT_NotToBeInvoicedSubOrders", mod.OCT_NotToBeInvoicedSubOrders, "OCT_NotToBeCreditedSubOrders", mod.OCT_NotToBeCreditedSubOrders, "OCT_TrashSubOrders", mod.OCT_TrashSubOrders, "OCT_SummarizeDimensions", mod.OCT_SummarizeDimensions, "OCT_CopyPackages", mod.OCT_CopyPackages, "OCT_CopyPods",
                mod.OCT_CopyPods, "OCT_CopyAddServices", mod.OCT_CopyAddServices, "OCT_CopyOptions", mod.OCT_CopyOptions, "OCT_CopyPriceItems", mod.OCT_CopyPriceItems, "OCT_CopyNotifications", mod.OCT_CopyNotifications, "OCT_CopyFreightBillNumber", mod.OCT_CopyFreightBillNumber, "OCT_AllowCreateMainOrder", mod.OCT_AllowCreateMainOrder, "OCT_ValidOrder", mod.OCT_ValidOrder, "OCT_ValidOrderSubOrders",
                mod.OCT_ValidOrderSubOrders, "OCT_ReadyForInvoicingMainOrder", mod.OCT_ReadyForInvoicingMainOrder, "OCT_ReadyForInvoicingSubOrders", mod.OCT_ReadyForInvoicingSubOrders, "OCT_DoNotCreateNotificationsMainOrder", mod.OCT_DoNotCreateNotificationsMainOrder, "OCT_HideUntilScanned", mod.OCT_HideUntilScanned, "OCT_CopyOrdernumberToPackageId", mod.OCT_CopyOrdernumberToPackageId, "OCT_NoAutomaticAutoDispatch", mod.OCT_NoAutomaticAutoDispatch });
            foreach (Model.OrderCheckAutoConsolidationColumnControlSetting column in mod.OrderCheckAutoConsolidationColumnControlSettingsIncluded)
            {
                // Set on every child, so columns added with the header reference the key just
                // returned.
                column.OCA_OCT_Id = mod.OCT_Id;
                // Only Save and Delete act here. A child with any other SaveAction is not sent to
                // the database.
                switch (column.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned key replaces OCA_Id, so a column added with id 0 leaves
                        // with its stored id.
                        column.OCA_Id = (int)ExecuteScalar("k2_oct_save_column",
                            new object[] { "OFF_Id", mod.OFF_Id, "OCA_Id", column.OCA_Id, "OCA_OCC_Id", column.OCA_OCC_Id, "OCA_OCT_Id", column.OCA_OCT_Id, "OCA_Width", column.OCA_Width, "OCA_Visible", column.OCA_Visible, "OCA_Order", column.OCA_Order });
                        break;

                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_oct_delete_column",
                             new object[] { "OFF_Id", column.OFF_Id, "OCA_Id", column.OCA_Id });
                        // Zeroing the key gives the item the same id a new, unsaved column has.
                        column.OCA_Id = 0;
                        break;
                }
            }
        }
    }
}
