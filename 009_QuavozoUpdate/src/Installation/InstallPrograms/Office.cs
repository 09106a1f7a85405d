using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.Update.Installation.InstallPrograms
{
    /// <summary>
    /// An office as k2_sys_get_offices returns it, to be written into an installed program's
    /// settings file.
    /// </summary>
    public class Office
    {
        public int OFF_Id { get; set; }
        public string OFF_Name { get; set; }

        public bool Load(DataRow row)
        {
            try
            {
                OFF_Id = (int)row["OFF_Id"];
                OFF_Name = (string)row["OFF_Name"];
                return true;
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }
    }
}
