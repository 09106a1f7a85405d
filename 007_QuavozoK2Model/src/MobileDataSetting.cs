using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// One named setting value of an office for the mobile devices.
    /// </summary>
    public class MobileDataSetting : ModelBase
    {
        public int MSE_Id { get; set; }
        public string MSE_Name { get; set; }
        public string MSE_Value { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            MSE_Id = (int)dr["MSE_Id"];
            MSE_Name = Util.CheckForNullString(dr["MSE_Name"]);
            MSE_Value = Util.CheckForNullString(dr["MSE_Value"]);
        }
    }
}
