/*
 * Gives data access for price add-service types keyed by OFF_Id, each of which owns a list of
 * PriceServiceAddService links. GetSingle reads the type from the first result table and its links
 * from the second. Save writes the type first, then stamps its id on each link and saves or
 * deletes links according to their SaveAction. Search and FillModelList return search-result rows,
 * and the remaining methods forward single edits (default, active flag, order, delete) to their
 * own procedures.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class PriceAddServiceType : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.PriceAddServiceType GetNew(int OFF_Id)
        {
            var mod = new Quavozo.K2.Model.PriceAddServiceType {OFF_Id = OFF_Id};
            return mod;
        }

        public List<Quavozo.K2.Model.PriceAddServiceType> SetDefault(int OFF_Id, int PAT_Id)
        {
            var ds = ExecuteDataSet("k2_pat_set_default",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id
            );
            return new List<Quavozo.K2.Model.PriceAddServiceType>();
        }

        public bool SetActive(int OFF_Id, int PAT_Id, bool PAT_Active)
        {
            return ExecuteNonQuery("k2_pat_set_active",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id,
                "PAT_Active", PAT_Active
            );
        }

        /// <summary>
        /// Up is forwarded unchanged as the direction for the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PAT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pat_change_order",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id,
                "Up", Up
            );
        }

        /// <summary>
        /// falling is sent as the Falling parameter and selects the sort direction of this reorder.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pat_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling
            );
        }

        /// <summary>
        /// The UseCount output parameter is read as a bool by Util.CheckForNullBool and then
        /// negated. A true UseCount therefore makes this return false, and a false one makes it
        /// return true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PAT_Id)
        {
            var UseCount = ExecuteNonQueryParameterResult("k2_pat_check_delete", "UseCount",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id
            );
            return !Util.CheckForNullBool(UseCount);
        }

        public bool Delete(int OFF_Id, int PAT_Id)
        {
            return ExecuteNonQuery("k2_pat_delete",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id
            );
        }

        public List<Quavozo.K2.Model.PriceAddServiceType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pat_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly
            );
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.PriceAddServiceType> FillModelList(DataSet ds)
        {
            var priceAddServiceTypes = new List<Quavozo.K2.Model.PriceAddServiceType>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Quavozo.K2.Model.PriceAddServiceType();
                mod.LoadAsSearchResult(dr);
                priceAddServiceTypes.Add(mod);
            }
            return priceAddServiceTypes;
        }

        /// <summary>
        /// Both branches read ds.Tables[1], so the procedure must return a second table even for
        /// PAT_Id 0. The rows of that table become PriceServiceAddService entries appended to the
        /// model's list. For a nonzero id the first table must also have a row, or Rows[0] throws.
        /// </summary>
        public Quavozo.K2.Model.PriceAddServiceType GetSingle(int OFF_Id, int PAT_Id)
        {
            var ds = ExecuteDataSet("k2_pat_get_single",
                "OFF_Id", OFF_Id,
                "PAT_Id", PAT_Id
            );
            var mod = new Quavozo.K2.Model.PriceAddServiceType();
            if (PAT_Id == 0)
                mod.OFF_Id = OFF_Id;
            else mod.Load(ds.Tables[0].Rows[0]);
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                var priceServicePsa = new PriceServiceAddService();
                priceServicePsa.Load(dr);
                mod.PriceServiceAddServices.Add(priceServicePsa);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.PriceAddServiceType mod)
        {
             // The parent row is saved first because the id it returns, unboxed to int, is the
             // value each link below is stamped with. A new type therefore has its id before any
             // link is written. The unboxing throws if the result is null or not an int.
             mod.PAT_Id =(int)  ExecuteScalar("k2_pat_save",
                "OFF_Id",mod.OFF_Id,
                "PAT_Id",mod.PAT_Id,
                "PAT_SEL_Id",mod.PAT_SEL_Id,
                "PAT_Name",mod.PAT_Name,
                "PAT_Descr",mod.PAT_Descr,
                "PAT_DisplayInMenu",mod.PAT_DisplayInMenu,
                "PAT_AvailInternet",mod.PAT_AvailInternet,
                "PAT_AvailableInMobileDevice",mod.PAT_AvailableInMobileDevice

            );
            foreach (PriceServiceAddService priceServicePsa in mod.PriceServiceAddServices )
            {
                    // Every link gets the parent id whatever its SaveAction. Each call passes the
                    // link's own OFF_Id rather than the parent's.
                    priceServicePsa.PSA_PAT_Id = mod.PAT_Id;
                    // Only Save and Delete are acted on. Items with any other SaveAction are
                    // left as they are.
                    switch (priceServicePsa.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                            // The returned id replaces PSA_Id, so a link sent with id 0 afterwards
                            // holds the id the procedure gave back.
                            priceServicePsa.PSA_Id = (int)ExecuteScalar("k2_pat_save_price_service_add_services",
                                "OFF_Id", priceServicePsa.OFF_Id,
                                "PSA_Id", priceServicePsa.PSA_Id,
                                "PSA_PAT_Id", priceServicePsa.PSA_PAT_Id,
                                "PSA_PST_Id", priceServicePsa.PSA_PST_Id
                            );
                        break;
                    case ModelBase.SaveActions.Delete:
                            ExecuteNonQuery("k2_pat_delete_price_service_add_services",
                                "OFF_Id", priceServicePsa.OFF_Id,
                                "PSA_Id", priceServicePsa.PSA_Id
                            );
                        // Resetting PSA_Id to 0 means that a later Save of this same link object
                        // sends id 0.
                        priceServicePsa.PSA_Id = 0;
                        break;
                }
            }
        }
    }
}
