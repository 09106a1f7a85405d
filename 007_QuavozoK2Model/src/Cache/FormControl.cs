/*
 * Cache item for one form control, loaded from a DataRow via Load and LoadAsSearchResult. Besides
 * the inherited id, parent id, name, order and active flag, it carries a control name, a
 * description, FOC_FOV_Id as int? and four bool flags.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class FormControl : CacheItemModelBase
    {
        #region Public Property
        public int? FOC_FOV_Id { get; set; }
        public string FOC_Descr { get; set; }
        public string FOC_ControlName { get; set; }

        public bool FOC_Mandatory { get; set; }
        public bool FOC_MajorStop { get; set; }
        public bool FOC_CasingUpper { get; set; }
        public bool FOC_Visible { get; set; }

        #endregion

        #region Constructor
        public FormControl()
        {

        }
        public FormControl(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["FOC_Id"];
            // ParentId comes from FOC_FOR_Id by a direct cast, so each control row must carry a
            // non-null value there.
            ParentId = (int)dr["FOC_FOR_Id"];
            FOC_FOV_Id = Util.CheckForNullableInteger(dr["FOC_FOV_Id"]);
            Name = (string)dr["FOC_Name"];
            FOC_Descr = (string)dr["FOC_Descr"];
            FOC_ControlName = (string)dr["FOC_ControlName"];
            // Order goes through Util.CheckForNullInteger, unlike OFF_Id, Id and ParentId, which
            // are cast directly.
            Order = Util.CheckForNullInteger(dr["FOC_Order"]);
            FOC_Mandatory = (bool)dr["FOC_Mandatory"];
            FOC_MajorStop = (bool)dr["FOC_MajorStop"];
            FOC_CasingUpper = (bool)dr["FOC_CasingUpper"];
            FOC_Visible = (bool)dr["FOC_Visible"];
            // The four flags above and IsActive are direct bool casts, so a DBNull in any of them
            // throws InvalidCastException.
            IsActive = (bool)dr["FOC_Active"];
        }

        #endregion

        #region From ILoad

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
