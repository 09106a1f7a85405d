/*
 * Links CGM_USR_Id to CGM_CHG_Id. LoadAsSearchResult reads only CGM_Id, and Load calls it and then
 * reads the group and user ids, all by direct cast; OFF_Id is not read.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ChatGroupMember : ModelBase
    {
        public int CGM_Id { get; set; }
        public int CGM_CHG_Id { get; set; }
        public int CGM_USR_Id { get; set; }

        public ChatGroupMember()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            CGM_Id = (int)dr["CGM_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CGM_Id = (int)dr["CGM_Id"];
            CGM_CHG_Id = (int)dr["CGM_CHG_Id"];
            CGM_USR_Id = (int)dr["CGM_USR_Id"];
        }
    }
}
