/*
 * Lists, loads and saves mobile device types through stored procedures under OFF_Id. Search maps
 * the first result table with LoadAsSearchResult. GetSingle returns a blank model for id 0 and
 * otherwise loads the first row. Save writes MOT_VehicleDevice and the active flag and stores the
 * returned id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class MobileDeviceType : DatabaseAccess, IEditorDataAccess
    {
        public Model.MobileDeviceType GetNew(int OFF_Id)
        {
            var model = new Model.MobileDeviceType();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public bool SetActive(int OFF_Id, int MOT_Id, bool MOT_Active)
        {
            return true;
        }

        public bool CheckDelete(int OFF_Id, int MOT_Id)
        {
            return false;
        }

        public bool Delete(int OFF_Id, int MOT_Id)
        {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int MOT_Id, bool Up)
        {
            return true;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return true;
        }

        public List<Model.MobileDeviceType> Search(int OFF_Id, bool activeOnly)
        {
            // The procedure filters by activeOnly, and FillModelList maps its first table.
            var dataSet = ExecuteDataSet("k2_mot_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);

            return FillModelList(dataSet);
        }

        private List<Model.MobileDeviceType> FillModelList(DataSet ds)
        {
            // Each row loads through LoadAsSearchResult. An empty table gives an empty list.
            var result = new List<Model.MobileDeviceType>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Model.MobileDeviceType();
                mod.LoadAsSearchResult(dr);
                result.Add(mod);
            }

            return result;
        }

        public Model.MobileDeviceType GetSingle(int OFF_Id, int MOT_Id)
        {
            var ds = ExecuteDataSet("k2_mot_get_single",
                "OFF_Id", OFF_Id,
                "MOT_Id", MOT_Id);

            var message = new Model.MobileDeviceType();
            // Id 0 yields a model holding only OFF_Id, without touching the DataSet. Any other id
            // needs a row in the first table, or Rows[0] throws.
            if (MOT_Id == 0)
            {
                // new
                message.OFF_Id = OFF_Id;
            }
            else
            {
                // search
                message.Load(ds.Tables[0].Rows[0]);
            }

            return message;
        }

        public void Save(Model.MobileDeviceType mod)
        {
            // The model's IsActive is sent as MOT_Enabled, so the active state is saved together
            // with the other field. The returned id is cast to int and replaces MOT_Id, and a null
            // result makes the cast throw.
            mod.MOT_Id = (int)ExecuteScalar("k2_mot_save",
                    "OFF_Id", mod.OFF_Id,
                    "MOT_Id", mod.MOT_Id,
                    "MOT_VehicleDevice", mod.MOT_VehicleDevice,
                    "MOT_Enabled", mod.IsActive);

            
        }
    }
}
