/*
 * Maps one DataRow into an extra menu entry: the int columns, including the inherited OFF_Id, are
 * unboxed, and Name and Url are read through ToString.
 */
using System.Data;
namespace Quavozo.K2.Model
{
	public class InternetExtraMenu : ModelBase
	{
		public int IEM_Id { get; set; }
		public int IEM_IOS_Id { get; set; }
		public string IEM_Name { get; set; }
		public string IEM_Url { get; set; }

        public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
            IEM_Id = (int)dr["IEM_Id"];
			IEM_IOS_Id = (int)dr["IEM_IOS_Id"];
			IEM_Name = dr["IEM_Name"].ToString();
			IEM_Url = dr["IEM_Url"].ToString();
		}
	}
}
