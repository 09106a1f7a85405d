/*
 * Maps a product row at two depths: LoadAsSearchResult fills the ids, the name and the inherited
 * default and active flags, and Load adds code, description and measurements. The constructor
 * starts the strings empty and IsActive true until a row is loaded.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class Product :
        ModelBase
    {
        #region PublicPropeties

        public int PRO_Id { get; set; }

        public int PRO_SEL_Id { get; set; }

        public int PRO_Order { get; set; }

        public string PRO_Name { get; set; }

        public string PRO_Code { get; set; }

        public string PRO_Descr { get; set; }

        public decimal PRO_Weight { get; set; }

        public decimal? PRO_Volume { get; set; }

        public decimal? PRO_Area { get; set; }

        public decimal? PRO_LoadMeters { get; set; }

        #endregion

        #region PublicMethods

        public Product()
        {
            PRO_Name = string.Empty;
            PRO_Code = string.Empty;
            PRO_Descr = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PRO_Id = (int)dr["PRO_Id"];
            PRO_SEL_Id = (int)dr["PRO_SEL_Id"];
            PRO_Name = (string)dr["PRO_Name"];
            // PRO_Default and PRO_Active go into the inherited IsDefault and IsActive rather than
            // into PRO_ properties.
            IsDefault = (bool)dr["PRO_Default"];
            IsActive = (bool)dr["PRO_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            PRO_Code = (string)dr["PRO_Code"];
            PRO_Descr = (string)dr["PRO_Descr"];
            // Weight is unboxed directly and must be a non-null decimal; a double column would
            // throw, since unboxing needs the exact type. Volume, area and load meters may be
            // null.
            PRO_Weight = (decimal)dr["PRO_Weight"];
            PRO_Volume = Util.CheckForNullableDecimal(dr["PRO_Volume"]);
            PRO_Area = Util.CheckForNullableDecimal(dr["PRO_Area"]);
            PRO_LoadMeters = Util.CheckForNullableDecimal(dr["PRO_LoadMeters"]);
        }

        #endregion
    }
}
