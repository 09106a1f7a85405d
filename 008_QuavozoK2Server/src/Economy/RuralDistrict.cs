/*
 * Loads and saves rural districts together with their geo zone and zip code children through
 * stored procedures on DatabaseAccess. Search and GetSingle turn DataSet rows into model objects.
 * GetSingle relies on three result tables in a fixed order: the district, its geo zones, then its
 * zip codes. Save writes the district first to obtain its id, then stamps that id on each child
 * and writes or deletes children according to their SaveAction. GetWorkingSessions reads vehicle
 * working sessions the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class RuralDistrict : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Get New Rural District
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <returns>New Rural District</returns>
        public K2.Model.RuralDistrict GetNew(int OFF_Id)
        {
            // No database call is made. Only OFF_Id is set; every other field keeps the model's
            // defaults.
            K2.Model.RuralDistrict rd = new Model.RuralDistrict();
            rd.OFF_Id = OFF_Id;

            return rd;
        }

        public List<K2.Model.RuralDistrict> SetDefault(int OFF_Id, int RDI_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rdi_set_default", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id });
            return new List<K2.Model.RuralDistrict>();
        }

        public bool SetActive(int OFF_Id, int RDI_Id, bool RDI_Active)
        {
            return ExecuteNonQuery("k2_rdi_set_active", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id, "RDI_Active", RDI_Active });
        }

        /// <summary>
        /// Up is passed straight to the procedure, which performs the move.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int RDI_Id, bool Up)
        {
            return ExecuteNonQuery("k2_rdi_change_order", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_rdi_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public bool CheckDelete(int OFF_Id, int RDI_Id)
        {
            // Returns true only when the scalar, read through Util.CheckForNullInteger, equals 0.
            // Any other value gives false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rdi_check_delete", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int RDI_Id)
        {
            return ExecuteNonQuery("k2_rdi_delete", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id });
        }

        public List<K2.Model.RuralDistrict> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_rdi_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first table and uses LoadAsSearchResult rather than Load. An empty table
        /// gives an empty list.
        /// </summary>
        private List<K2.Model.RuralDistrict> FillModelList(DataSet ds)
        {
            var projectTypes = new List<K2.Model.RuralDistrict>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var projectType = new K2.Model.RuralDistrict();

                projectType.LoadAsSearchResult(dr);

                projectTypes.Add(projectType);
            }

            return projectTypes;
        }

        public K2.Model.RuralDistrict GetSingle(int OFF_Id, int RDI_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rdi_get_single", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id });

            K2.Model.RuralDistrict mod = new Model.RuralDistrict();

            // An RDI_Id of 0 means a new district: table 0 is not read and only OFF_Id is set. For
            // any other id, an empty table 0 makes Rows[0] throw.
            if (RDI_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);

            // Tables 1 and 2 are read for new and existing districts alike. The procedure must
            // therefore return at least three tables even when RDI_Id is 0.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                K2.Model.RuralDistrictGeoZone ref1 = new Model.RuralDistrictGeoZone();
                ref1.Load(dr);

                mod.RuralDistrictGeoZones.Add(ref1);
            }

            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                K2.Model.RuralDistrictZipCode ref1 = new Model.RuralDistrictZipCode();
                ref1.Load(dr);

                mod.RuralDistrictZipCodes.Add(ref1);
            }

            return mod;
        }

        public List<K2.Model.RuralDistrictZipCode> GetAllZipCodes(int OFF_Id, int RDI_Id, int SEL_Id, int COU_Id, string KeyWord, string SearchMode)
        {
            // A percent sign is appended to the keyword, so "ab" is sent as "ab%". A null KeyWord
            // becomes "%".
            DataSet ds = ExecuteDataSet("k2_rdi_get_all_zip_codes", new object[] { "OFF_Id", OFF_Id, "RDI_Id", RDI_Id, "SEL_Id", SEL_Id, "COU_Id", COU_Id, "KeyWord", KeyWord + "%", "SearchMode", SearchMode });

            List<K2.Model.RuralDistrictZipCode> ret = new List<Model.RuralDistrictZipCode>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.RuralDistrictZipCode ref1 = new Model.RuralDistrictZipCode();
                ref1.Load(dr);

                ret.Add(ref1);
            }

            return ret;
        }

        public List<K2.Model.WorkingSession> GetWorkingSessions(int OFF_Id, int VHC_Id, System.DateTime StartDate, System.DateTime StopDate)
        {
            // Calls a vehicle procedure and loads each row of the first table as a WorkingSession.
            DataSet ds = ExecuteDataSet("k2_vhc_get_vehicle_working_sessions", new object[] { "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "StartDate", StartDate, "StopDate", StopDate });

            List<K2.Model.WorkingSession> ret = new List<Model.WorkingSession>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.WorkingSession ref1 = new Model.WorkingSession();
                ref1.Load(dr);

                ret.Add(ref1);
            }

            return ret;
        }

        public void Save(K2.Model.RuralDistrict mod)
        {
            // For a new district RDI_Id is sent as 0 and replaced by the id the procedure returns.
            // The direct int cast throws if that scalar is null or of another type.
            mod.RDI_Id = (int)ExecuteScalar("k2_rdi_save", new object[] { "OFF_Id", mod.OFF_Id, "RDI_Id", mod.RDI_Id, "SEL_Id", mod.RDI_SEL_Id, "RDI_Name", mod.RDI_Name, "RDI_Descr", mod.RDI_Descr });

            foreach (var record in mod.RuralDistrictGeoZones)
            {
                // The parent id is stamped before the switch so that children of a newly created
                // district point at its new id.
                record.RDG_RDI_Id = mod.RDI_Id;

                // Only Save and Delete rows are written. Rows with any other SaveAction are
                // skipped, so changes to existing rows are not sent.
                switch (record.SaveAction)
                {
                    case K2.Model.ModelBase.SaveActions.Save:
                        // The returned id is written back, so a new row gets its database id.
                        record.RDG_Id = (int)ExecuteScalar("k2_rdi_save_rural_district_geo_zones",
                            new object[] { "OFF_Id", record.OFF_Id, "RDG_Id", record.RDG_Id, "RDG_RDI_Id", record.RDG_RDI_Id, "RDG_GZO_Id", record.RDG_GZO_Id });
                        break;
                    case K2.Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_rdi_delete_rural_district_geo_zone",
                            new object[] { "OFF_Id", record.OFF_Id, "RDG_Id", record.RDG_Id });
                        // After the delete the record stays in the list with its id reset to 0.
                        record.RDG_Id = 0;
                        break;
                }
            }

            foreach (var record in mod.RuralDistrictZipCodes)
            {
                record.RDZ_RDI_Id = mod.RDI_Id;

                // The same Save/Delete handling as for the geo zones above.
                switch (record.SaveAction)
                {
                    case K2.Model.ModelBase.SaveActions.Save:
                        // Besides the parent id, each zip code row sends its country, zip code and
                        // city.
                        record.RDZ_Id = (int)ExecuteScalar("k2_rdi_save_rural_district_zip_codes",
                            new object[] { "OFF_Id", record.OFF_Id, "RDZ_Id", record.RDZ_Id, "RDZ_RDI_Id", record.RDZ_RDI_Id, "RDZ_COU_Id", record.RDZ_COU_Id, "RDZ_ZipCode", record.RDZ_ZipCode, "RDZ_ZipCity", record.RDZ_ZipCity });
                        break;
                    case K2.Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_rdi_delete_rural_district_zip_code",
                            new object[] { "OFF_Id", record.OFF_Id, "RDZ_Id", record.RDZ_Id });
                        record.RDZ_Id = 0;
                        break;
                }
            }
        }
    }
}
