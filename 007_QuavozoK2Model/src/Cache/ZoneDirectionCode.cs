/*
 * Holds one zone direction code from a DataRow, filling only inherited members: id, order, name,
 * code, and default and active flags.
 */
namespace Quavozo.K2.Model.Cache
{
    using System.Data;

    public class ZoneDirectionCode : CacheItemModelBase
    {
        public ZoneDirectionCode() { }

        public ZoneDirectionCode(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // All seven reads are direct casts, so any DBNull column throws InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["ZDC_Id"];
            Order = (int)dr["ZDC_Order"];
            Name = (string)dr["ZDC_Name"];
            Code = (string)dr["ZDC_Code"];
            IsDefault = (bool)dr["ZDC_Default"];
            IsActive = (bool)dr["ZDC_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
