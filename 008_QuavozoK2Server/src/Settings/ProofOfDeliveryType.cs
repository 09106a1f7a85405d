/*
 * Reads and writes proof-of-delivery types through k2_pot_* and k2_pox_* stored procedures, and
 * each call is scoped by OFF_Id. GetSingle assembles a full PodType from four result tables: the
 * type itself, agreements, consignment categories and spawn types. Search and
 * GetSingleForSearchResult fill models in the lighter search-result form. Save stores the type
 * first and then its spawn types, and each spawn type's SaveAction decides whether it is written
 * or removed. GetAllForExcelExport returns the raw DataSet, and the remaining methods forward
 * their arguments to one procedure each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    public class ProofOfDeliveryType : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates an in-memory type that holds only OFF_Id; no procedure runs.
        /// </summary>
        public Quavozo.K2.Model.PodType GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.PodType mod = new Quavozo.K2.Model.PodType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// k2_pot_set_default runs, but its DataSet is not read, and the list returned is always
        /// empty.
        /// </summary>
        public List<Quavozo.K2.Model.PodType> SetDefault(int OFF_Id, int POT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pot_set_default",
                                "OFF_Id", OFF_Id,
                                "POT_Id", POT_Id);

            return new List<Quavozo.K2.Model.PodType>();
        }

        public bool SetActive(int OFF_Id, int POT_Id, bool POT_Active)
        {
            return ExecuteNonQuery("k2_pot_set_active",
                                 "OFF_Id", OFF_Id,
                                 "POT_Id", POT_Id,
                                 "POT_Active", POT_Active);
        }

        /// <summary>
        /// Returns true only when the scalar is 0 after Util.CheckForNullInteger; a value of 4, for
        /// example, gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int POT_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pot_check_delete",
                                "OFF_Id", OFF_Id,
                                "POT_Id", POT_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int POT_Id)
        {
            return ExecuteNonQuery("k2_pot_delete",
                                "OFF_Id", OFF_Id,
                                "POT_Id", POT_Id);

        }

        public bool ChangeOrder(int OFF_Id, int POT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pot_change_order",
                                "OFF_Id", OFF_Id,
                                "POT_Id", POT_Id,
                                "Up", Up);
        }

        /// <summary>
        /// Reorders all types of the OFF_Id alphabetically in one call, with falling choosing the
        /// direction.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pot_change_order_alpha",
                                "OFF_Id", OFF_Id,
                                "Falling", falling);
        }

        public List<Quavozo.K2.Model.PodType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_pot_get_all",
                                "OFF_Id", OFF_Id,
                                "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Maps table 0 row by row through LoadAsSearchResult. When there are no rows, the result
        /// is an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.PodType> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.PodType> list = new List<Quavozo.K2.Model.PodType>();

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.PodType mod = new Quavozo.K2.Model.PodType();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// For a stored type, k2_pot_get_single must return four tables in a fixed order: 0 the
        /// type, 1 agreements, 2 consignment categories and 3 spawn types. If that order changes,
        /// rows go to the wrong loaders.
        /// </summary>
        public Quavozo.K2.Model.PodType GetSingle(int OFF_Id, int POT_Id)
        {
            DataSet ds = ExecuteDataSet(
                                "k2_pot_get_single",
                                "OFF_Id", OFF_Id,
                                "POT_Id", POT_Id);

            Quavozo.K2.Model.PodType mod = new Quavozo.K2.Model.PodType();

            // Id 0 means a new type: only OFF_Id is set and none of the four tables is read, so
            // the child collections keep whatever the model starts with.
            if (POT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);

                //Add Agreements
                foreach (DataRow Agreement in ds.Tables[1].Rows)
                {
                    // The model turns each agreement row into its own entry; this loop only passes
                    // the rows in.
                    mod.AddOrderAgreementPodType(Agreement);
                }

                //Add consignment categories
                foreach (DataRow ConCat in ds.Tables[2].Rows)
                {
                    // Consignment categories are created and loaded here, while agreements and
                    // spawn types are built by the model from the row itself.
                    Quavozo.K2.Model.PodTypeConsignmentCategory conCat = new Model.PodTypeConsignmentCategory();
                    conCat.Load(ConCat);
                    mod.PodTypeConsignmentCategories.Add(conCat);
                }

                //Add spawntypes
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    mod.AddPodTypeSpawnType(dr);
                }
            }

            return mod;
        }

        /// <summary>
        /// Single PodType with all properties filled from view
        /// </summary>
        public Quavozo.K2.Model.PodType GetSingleForSearchResult(int OFF_Id, int POT_Id)
        {
            // Uses the same id 0 rule as GetSingle, but reads only table 0 and loads it in
            // search-result form, so agreements, categories and spawn types are not filled.
            DataSet ds = ExecuteDataSet(
                                "k2_pot_get_all_single",
                                 "OFF_Id", OFF_Id,
                                 "POT_Id", POT_Id);

            Quavozo.K2.Model.PodType mod = new Quavozo.K2.Model.PodType();

            if (POT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Quavozo.K2.Model.PodType mod)
        {
            // The returned id is cast directly, so the procedure must return an int or the cast
            // throws. Storing the id back makes it available to the spawn-type loop below.
            mod.POT_Id = (int)ExecuteScalar("k2_pot_save",
                                "OFF_Id", mod.OFF_Id,
                                "POT_Id", mod.POT_Id,
                                "POT_POT_Id_Main", mod.POT_POT_Id_Main,
                                "POT_PTC_Id", mod.POT_PTC_Id,
                                "POT_PST_Id_Spawn", mod.POT_PST_Id_Spawn,
                                "POT_Name", mod.POT_Name,
                                "POT_Descr", mod.POT_Descr,
                                "POT_EmailALert", mod.POT_EmailAlert,
                                "POT_Complete", mod.POT_Complete,
                                "POT_SetsPickup", mod.POT_SetsPickup,
                                "POT_SetsPickupOnlyWithAllPackages", mod.POT_SetsPickupOnlyWithAllPackages,
                                "POT_SetsDelivery", mod.POT_SetsDelivery,
                                "POT_SetsDeliveryOnlyWithAllPackages", mod.POT_SetsDeliveryOnlyWithAllPackages,
                                "POT_SetsMissed", mod.POT_SetsMissed,
                                "POT_NameMandatory", mod.POT_NameMandatory,
                                "POT_SignatureMandatory", mod.POT_SignatureMandatory,
                                "POT_RemarkMandatory", mod.POT_RemarkMandatory,
                                "POT_CommentMandatory", mod.POT_CommentMandatory,
                                "POT_ScanComment", mod.POT_ScanComment,
                                "POT_TimeMandatory", mod.POT_TimeMandatory,
                                "POT_AvailableInMobileDevice", mod.POT_AvailableInMobileDevice,
                                "POT_AvailableInWebsite", mod.POT_AvailableInWebsite,
                                "POT_PartialPackageType", mod.POT_PartialPackageType,
                                "POT_CreateOnAllPartialPackages", mod.POT_CreateOnAllPartialPackages,
                                "POT_SkipInSpawnDepthCount", mod.POT_SkipInSpawnDepthCount,
                                "POT_ShowSubPodTypes", mod.POT_ShowSubPodTypes,
                                "POT_RequireSubPodTypes", mod.POT_RequireSubPodTypes,
                                "POT_UseMainPodTypeSettings", mod.POT_UseMainPodTypeSettings,
                                "POT_IsTimeFailure", mod.POT_IsTimeFailure,
                                "POT_AcceptableTimeFailure", mod.POT_AcceptableTimeFailure,
                                "POT_DoNotSendNotification", mod.POT_DoNotSendNotification,
                                "PTC_Name", mod.PTC_Name
                                );

            //save all spawn types
            foreach (Quavozo.K2.Model.PodTypeSpawnType spawnType in mod.SpawnTypes)
            {
                // Each spawn type is relinked to the parent id before the switch, so the spawn
                // types of a newly created type point at the id just returned.
                spawnType.POX_POT_Id = mod.POT_Id;

                // Only Save and Delete reach the database. Spawn types with any other SaveAction
                // are not written.
                switch (spawnType.SaveAction)
                {
                    case ModelBase.SaveActions.Save:

                        // POX_PST_Id is the only value passed through NullIfZeroOrEmpty before
                        // reaching the procedure. The returned id replaces the spawn type's
                        // POX_Id, so a later Save passes the stored id.
                        spawnType.POX_Id = (int)ExecuteScalar("k2_pox_save",
                                            "OFF_Id", mod.OFF_Id,
                                            "POX_Id", spawnType.POX_Id,
                                            "POX_POT_Id", spawnType.POX_POT_Id,
                                            "POX_POP_Id", spawnType.POX_POP_Id,
                                            "POX_PSX_Id", spawnType.POX_PSX_Id,
                                            "POX_PST_Id", NullIfZeroOrEmpty(spawnType.POX_PST_Id),
                                            "POX_ExtraWorkingDays", spawnType.POX_ExtraWorkingDays,
                                            "POX_SpawnOrderDateIsPodDate", spawnType.POX_SpawnOrderDateIsPodDate,
                                            "POX_SkipInSpawnDepthCount", spawnType.POX_SkipInSpawnDepthCount,
                                            "POX_SaturdayIsWorkingDay", spawnType.POX_SaturdayIsWorkingDay,
                                            "POX_SundayIsWorkingDay", spawnType.POX_SundayIsWorkingDay,
                                            "POX_SpawnResourceCopiedFromOrder", spawnType.POX_SpawnResourceCopiedFromOrder
                                            );
                        break;

                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_pox_delete",
                                            "OFF_Id", spawnType.OFF_Id,
                                            "POX_Id", spawnType.POX_Id
                                            );

                        // Resetting the id leaves the model without the removed row's key.
                        spawnType.POX_Id = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the procedure's DataSet unchanged, with no model mapping, so callers read its
        /// tables directly.
        /// </summary>
        public DataSet GetAllForExcelExport(int OFF_Id)
        {
            return ExecuteDataSet("k2_pot_get_all_for_excel_export",
                                "OFF_Id", OFF_Id);
        }
    }
}
