/*
 * Reads and writes country records for one office through the inherited DatabaseAccess helpers.
 * Each call names a database command followed by alternating parameter names and values. Every
 * method takes OFF_Id, so reads and writes are scoped to an office. Result DataSets become
 * Model.Country objects: FillModelList builds search lists through LoadAsSearchResult, and
 * GetSingle builds one full record through Load. Save writes the scalar result back into COU_Id,
 * and the three address methods return their command's scalar as an int through
 * Util.CheckForNullInteger.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Country : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds a blank country with only OFF_Id set and makes no database call, unlike GetSingle
        /// with id 0, which still runs the query.
        /// </summary>
        public Model.Country GetNew(int OFF_Id)
        {
            Model.Country mod = new Model.Country();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Runs the set-default command for one country; the returned list is always new and empty.
        /// </summary>
        public List<Model.Country> SetDefault(int OFF_Id, int COU_Id)
        {
            DataSet ds = ExecuteDataSet("k2_cou_set_default"
                , "OFF_Id", OFF_Id
                , "COU_Id", COU_Id);
            return new List<Model.Country>();
        }

        public bool SetActive(int OFF_Id, int COU_Id, bool COU_Active)
        {
            return ExecuteNonQuery("k2_cou_set_active", "OFF_Id", OFF_Id, "COU_Id", COU_Id, "COU_Active", COU_Active);
        }

        /// <summary>
        /// Returns true only when the check command's scalar, passed through
        /// Util.CheckForNullInteger, equals 0; any other value gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int COU_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cou_check_delete", "OFF_Id", OFF_Id, "COU_Id", COU_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int COU_Id)
        {
            return ExecuteNonQuery("k2_cou_delete", "OFF_Id", OFF_Id, "COU_Id", COU_Id);
        }

        public bool ChangeOrder(int OFF_Id, int COU_Id, bool Up)
        {
            return ExecuteNonQuery("k2_cou_change_order", "OFF_Id", OFF_Id, "COU_Id", COU_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_cou_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.Country> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_cou_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        List<Model.Country> FillModelList(DataSet ds)
        {
            List<Model.Country> list = new List<Model.Country>();
            // Only the first table is read; an empty table yields an empty list.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.Country mod = new Model.Country();
                mod.LoadAsSearchResult(row);
                list.Add(mod);
            }
            return list;
        }

        public Model.Country GetSingle(int OFF_Id, int COU_Id)
        {
            DataSet ds = ExecuteDataSet("k2_cou_get_single", "OFF_Id", OFF_Id, "COU_Id", COU_Id);
            Model.Country mod = new Model.Country();
            // Id 0 asks for a new record: the query still runs, but no row is read and only OFF_Id
            // is set. Any other id needs a row in the first table, otherwise Rows[0] throws.
            if (COU_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.Country mod)
        {
            // The scalar is unboxed straight to int, so a null or non-int result throws. On
            // success COU_Id takes the returned value, so a country sent with id 0 holds that
            // value afterwards.
            mod.COU_Id = (int)ExecuteScalar("k2_cou_save"
                   , "OFF_Id", mod.OFF_Id
                   , "COU_Id", mod.COU_Id
                   , "COU_Name", mod.COU_Name
                   , "COU_Code", mod.COU_Code
                   , "COU_ADF_Id", mod.COU_ADF_Id
                   , "COU_ACO_Id", mod.COU_ACO_Id
                   , "COU_TAX_Id", mod.COU_TAX_Id
                   );
        }


        public int SaveAddressCountry(int OFF_Id, int ACO_Id, string ACO_Name, bool ACO_Default, int ACO_Order)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cou_save_address_country"
                   , "OFF_Id", OFF_Id
                   , "ACO_Id", ACO_Id
                   , "ACO_Name", ACO_Name
                   , "ACO_Default", ACO_Default
                   , "ACO_Order", ACO_Order
                   ));
        }

        public int SaveAddressCity(int OFF_Id, int ACI_Id, int ACI_ACO_Id, string ACI_Name, decimal? ACI_Latitude, decimal? ACI_Longitude)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cou_save_address_city"
                   , "OFF_Id", OFF_Id
                   , "ACI_Id", ACI_Id
                   , "ACI_ACO_Id", ACI_ACO_Id
                   , "ACI_Name", ACI_Name
                   , "ACI_Latitude", ACI_Latitude
                   , "ACI_Longitude", ACI_Longitude
                   ));
        }

        public int SaveAddressZipCode(int OFF_Id, int AZI_Id, int AZI_ACO_Id, int AZI_ACI_Id, string AZI_ZipCode, decimal? AZI_Latitude, decimal? AZI_Longitude)
        {
            // Only AZI_ACI_Id passes through NullIfZeroOrEmpty before being sent. The latitude and
            // longitude go out as the nullable decimals they were given.
            return Util.CheckForNullInteger(ExecuteScalar("k2_cou_save_address_zipcode"
                   , "OFF_Id", OFF_Id
                   , "AZI_Id", AZI_Id
                   , "AZI_ACO_Id", AZI_ACO_Id
                   , "AZI_ACI_Id", NullIfZeroOrEmpty(AZI_ACI_Id)
                   , "AZI_ZipCode", AZI_ZipCode
                   , "AZI_Latitude", AZI_Latitude
                   , "AZI_Longitude", AZI_Longitude
                   ));
        }
    }
}
