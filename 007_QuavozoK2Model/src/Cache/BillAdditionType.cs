/*
 * Maps one bill addition type row into a cache item with an optional tax link, a code, a
 * description and an include flag, alongside the shared order, default and active fields. The
 * office id is read from the row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class BillAdditionType : CacheItemModelBase
    {
        public int? BAT_TAX_Id { get; set; }
        public string BAT_Code { get; set; }
        public string BAT_Descr { get; set; }
        public bool BAT_Include { get; set; }


        public BillAdditionType()
        {
        }

        public BillAdditionType(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["BAT_Id"];
            // The tax link is nullable and read through Util.CheckForNullableInteger. Code, name
            // and description are cast to string directly and so must not be DBNull.
            BAT_TAX_Id = Util.CheckForNullableInteger(dr["BAT_TAX_Id"]);
            Order = (int)dr["BAT_Order"];
            BAT_Code = (string)dr["BAT_Code"];
            Name = (string)dr["BAT_Name"];
            BAT_Descr = (string)dr["BAT_Descr"];
            IsDefault = (bool)dr["BAT_Default"];
            IsActive = (bool)dr["BAT_Active"];
            // BAT_Include is set after IsDefault and IsActive. The order has no effect, since each
            // assignment reads only its own column.
            BAT_Include = (bool)dr["BAT_Include"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
