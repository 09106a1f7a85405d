using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.Update.Installation.InstallPrograms
{
    /// <summary>
    /// A terminology as k2_bdc_get_terminologies returns it, to be written into an installed
    /// program's settings file.
    /// </summary>
    public class Terminology
    {
        public int DTT_Id { get; set; }
        public string DTT_Name { get; set; }

        public bool Load(DataRow row)
        {
            try
            {
                DTT_Id = (int)row["DTT_Id"];
                DTT_Name = (string)row["DTT_Name"];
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
