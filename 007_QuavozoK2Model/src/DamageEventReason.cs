/*
 * Join record pairing DER_DAE_Id with DER_DAR_Id; Load casts all four columns, including OFF_Id,
 * directly, so none may be DBNull.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class DamageEventReason : ModelBase
    {
        public int DER_Id { get; set; }
        public int DER_DAE_Id { get; set; }
        public int DER_DAR_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DER_Id = (int)dr["DER_Id"];
            DER_DAE_Id = (int)dr["DER_DAE_Id"];
            DER_DAR_Id = (int)dr["DER_DAR_Id"];
        }
    }
}
