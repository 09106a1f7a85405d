/*
 * Reads and writes price item settings and their per-setting column rows through named commands
 * from DatabaseAccess. Every call is scoped by OFF_Id. GetSingle builds one Model.PriceItemSetting
 * from the first table and fills its Columns list from the second table. Save writes the main
 * record, writes the returned PIS id into every column, then saves or deletes each column
 * according to its SaveAction. SaveColumn writes a single column row from plain arguments, without
 * a model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// PriceItemsetting
    /// </summary>
    public class PriceItemSetting
        : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Returns a model with only OFF_Id set, and Columns is left as the model's constructor
        /// makes it. No database command runs.
        /// </summary>
        public Model.PriceItemSetting GetNew(int OFF_Id)
        {
            var model = new Model.PriceItemSetting()
            {
                OFF_Id = OFF_Id,
            };
            
            return model;
        }

        //Hardcoded... they can't be changed
        public List<Model.PriceItemSetting> SetDefault(int OFF_Id, int PIS_Id)
        { 
            var ds = ExecuteDataSet("k2_pis_set_default", new object[] { "OFF_Id", OFF_Id
                                                                                , "PIS_Id", PIS_Id});

            return new List<Model.PriceItemSetting>();
        }

        public bool SetActive(int OFF_Id, int PIS_Id, bool PIS_Active)
        {
            return ExecuteNonQuery("k2_pis_set_active", new object[] { "OFF_Id", OFF_Id
                                                                                , "PIS_Id", PIS_Id
                                                                                , "PIS_Active", PIS_Active});
        }

        public bool CheckDelete(int OFF_Id, int PIS_Id)
        {
            // Returns true only for a checked result of exactly 0, so a result of 4 returns false.
            // Delete does not call this.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pis_check_delete", new object[] { "OFF_Id", OFF_Id
                                                                                                    , "PIS_Id", PIS_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int PIS_Id)
        {
            return ExecuteNonQuery("k2_pis_delete", new object[] { "OFF_Id", OFF_Id
                                                                        , "PIS_Id", PIS_Id});
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            // The itemId argument is sent under the name "PIS_Id".
            return ExecuteNonQuery("k2_pis_change_order", new object[] { "OFF_Id", OFF_Id
                                                                                , "PIS_Id", itemId
                                                                                , "Up", up});
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pis_change_order_alpha", new object[] { "OFF_Id", OFF_Id
                                                                                , "Falling", falling});
        }

        public List<Model.PriceItemSetting> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pis_get_all", new object[] { "OFF_Id", OFF_Id
                                                                            , "activeOnly", activeOnly});

            return FillModelList(ds);
        }

        private List<Model.PriceItemSetting> FillModelList(DataSet ds)
        {
            List<Model.PriceItemSetting> list = new List<Model.PriceItemSetting>();

            // Each row of the first table becomes one search-result model. Columns are not loaded
            // for search results.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.PriceItemSetting mod = new Model.PriceItemSetting();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.PriceItemSetting GetSingle(int OFF_Id, int PIS_Id)
        {
            var ds = ExecuteDataSet("k2_pis_get_single", new object[] { "OFF_Id", OFF_Id
                                                                                , "PIS_Id", PIS_Id });

            var mod = new Model.PriceItemSetting();

            // Id 0 skips the first table and sets only OFF_Id. A nonzero id needs a row in the
            // first table, or Rows[0] throws IndexOutOfRangeException.
            if (PIS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);                
            }

            //loop through the columns
            foreach (DataRow dr in ds.Tables[1].Rows)
            { 
                var sub = new PriceItemColumnControlSetting();
                sub.Load(dr);
                mod.Columns.Add(sub);
            }

            return mod;
        }

        /// <summary>
        /// The main record is saved first because its returned id is needed by every column. The
        /// (int) cast needs k2_pis_save to return a boxed int. For example, a new setting saved as
        /// 12 gives each column PIO_PIS_Id 12 before its own command runs.
        /// </summary>
        public void Save(Quavozo.K2.Model.PriceItemSetting mod)
        {
            //save the main
            mod.PIS_Id= (int)ExecuteScalar("k2_pis_save", new object[] { "OFF_Id", mod.OFF_Id
                                                                        , "PIS_Id", mod.PIS_Id
                                                                        , "PIS_Name", mod.PIS_Name
                                                                        , "PIS_Descr", mod.PIS_Descr });
            //save the columns
            foreach (var sub in mod.Columns)
            {
                // The id is written into every column, including those whose SaveAction leads to
                // no command.
                sub.PIO_PIS_Id = mod.PIS_Id;
                // Only Save and Delete are acted on. Any other SaveAction leaves the column
                // unsaved and its PIO_Id unchanged.
                switch (sub.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // Storing the returned id lets a column sent with PIO_Id 0 keep its new
                        // id. The direct cast throws if k2_pis_save_column returns null or a
                        // non-int.
                        sub.PIO_Id = (int)ExecuteScalar("k2_pis_save_column", new object[] { "OFF_Id", sub.OFF_Id
                                                                            , "PIO_Id", sub.PIO_Id
                                                                            , "PIO_PIC_Id", sub.PIO_PIC_Id
                                                                            , "PIO_PIS_Id", sub.PIO_PIS_Id
                                                                            , "PIO_Width", sub.PIO_Width
                                                                            , "PIO_Order", sub.PIO_Order
                                                                            , "PIO_DoubleCheck", sub.PIO_DoubleCheck });

                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_pis_delete_column", new object[] { "OFF_Id", sub.OFF_Id
                                                                            , "PIO_Id", sub.PIO_Id
                                                                            });
                        // After deletion the column's PIO_Id is reset to 0. The column still stays
                        // in mod.Columns.
                        sub.PIO_Id = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one column directly, using the same k2_pis_save_column command as Save. It
        /// returns the scalar through Util.CheckForNullInteger instead of a direct cast, and it
        /// updates no model.
        /// </summary>
        public int SaveColumn(int OFF_Id, int PIO_Id, int PIO_PIC_Id, int PIO_PIS_Id, int PIO_Order, int PIO_Width, bool PIO_DoubleCheck)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pis_save_column",new object[] { "OFF_Id", OFF_Id
                                                                                            , "PIO_Id", PIO_Id
                                                                                            , "PIO_PIC_Id", PIO_PIC_Id
                                                                                            , "PIO_PIS_Id", PIO_PIS_Id
                                                                                            , "PIO_Order", PIO_Order
                                                                                            , "PIO_Width", PIO_Width
                                                                                            , "PIO_DoubleCheck", PIO_DoubleCheck }));
        }
    }
}
