/*
 * Maps one invoice admin fee group row onto a cache model. Both the row constructor and Load end
 * in LoadAsSearchResult, which fills the base Id, Name, IsActive, Order and OFF_Id plus two
 * nullable ids.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class InvoiceAdminFeeGroup : CacheItemModelBase
    {
        public int? IAG_CUR_Id { get; set; }
        public int? IAG_TAX_Id { get; set; }

        public InvoiceAdminFeeGroup()
        {
        }

        public InvoiceAdminFeeGroup(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["IAG_Id"];
            IAG_CUR_Id = Util.CheckForNullableInteger(dr["IAG_CUR_Id"]);
            IAG_TAX_Id = Util.CheckForNullableInteger(dr["IAG_TAX_Id"]);
            Name = (string)dr["IAG_Name"];
            // IAG_Active and IAG_Order are cast directly, so a DBNull in either throws
            // InvalidCastException partway through the load.
            IsActive = (bool)dr["IAG_Active"];
            Order = (int)dr["IAG_Order"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
