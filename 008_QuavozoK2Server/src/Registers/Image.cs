/*
 * Data access for an office's stored images, including their binary data and pixel size. Search
 * lists models from the first result table, and GetSingle loads one row or returns a blank model
 * for id 0. Save sends name, data and size and writes the returned id back onto the model. The
 * other calls each run one stored procedure and pass its result straight back.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Image : DatabaseAccess, IEditorDataAccess
    {
        public Model.Image GetNew(int OFF_Id)
        {
            Model.Image mod = new Model.Image();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public bool CheckDelete(int OFF_Id, int IMG_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_img_check_delete", "OFF_Id", OFF_Id, "IMG_Id", IMG_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int IMG_Id)
        {
            return ExecuteNonQuery("k2_img_delete", "IMG_Id", IMG_Id);
        }

        public bool SetActive(int OFF_Id, int IMG_Id, bool IMG_Active)
        {
            return ExecuteNonQuery("k2_img_set_active", "OFF_Id", OFF_Id, "IMG_Id", IMG_Id, "IMG_Active", IMG_Active);
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return ExecuteNonQuery("k2_img_change_order", "OFF_Id", OFF_Id, "IMG_Id", itemId, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_img_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.Image> Search(int OFF_Id, bool activeOnly)
        {
            DataSet rs = ExecuteDataSet("k2_img_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(rs);
        }

        List<Model.Image> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.Image>();

            // Each row of the first table becomes one model, so a result with no rows gives an
            // empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Image mod = new Model.Image();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.Image GetSingle(int OFF_Id, int IMG_Id)
        {
            DataSet rs = ExecuteDataSet("k2_img_get_single", "OFF_Id", OFF_Id, "IMG_Id", IMG_Id);
            Model.Image mod = new Model.Image();
            // Id 0 gives a blank model with only the office id. Otherwise the first row is loaded,
            // and a missing row makes Rows[0] throw.
            if (IMG_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.Image mod)
        {
            // The image bytes are passed under a name with an '=Image' suffix, the same name=type
            // form RegisterAttachment uses for its attachment bytes. The int cast on the returned
            // scalar sets IMG_Id, so a new image with id 0 takes the returned id.
            mod.IMG_Id = (int)ExecuteScalar("k2_img_save", "IMG_Id", mod.IMG_Id, "IMG_Name", mod.IMG_Name, "IMG_Data=Image", mod.IMG_Data, "IMG_Width", mod.IMG_Width, "IMG_Height", mod.IMG_Height);
        }
    }
}
