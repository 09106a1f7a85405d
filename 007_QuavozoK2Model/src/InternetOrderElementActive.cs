/*
 * Fills an active element record from one DataRow by unboxing every column directly, so a DBNull
 * or differently typed cell throws InvalidCastException instead of defaulting.
 */
using System.Data;
namespace Quavozo.K2.Model
{
	public class InternetOrderElementActive : ModelBase
	{
		public int IOA_Id { get; set; }
		public int IOA_IOE_Id { get; set; }
		public int IOA_IOS_Id { get; set; }
		public bool IOA_Mandatory { get; set; }
        
        public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			IOA_Id = (int)dr["IOA_Id"];
			IOA_IOE_Id = (int)dr["IOA_IOE_Id"];
			IOA_IOS_Id = (int)dr["IOA_IOS_Id"];
			IOA_Mandatory = (bool)dr["IOA_Mandatory"];
		}
	}
}
