/*
 * Maps a PriceAddServiceType row and carries a list of PriceServiceAddService children, which the
 * constructor starts empty and neither load method fills. LoadAsSearchResult sets the key fields
 * and the inherited IsDefault and IsActive flags from the PAT_Default and PAT_Active columns. Load
 * runs it first and then adds the order, the description and the availability flags.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceAddServiceType : ModelBase
    {
        public int PAT_Id { get; set; }

        public int PAT_SEL_Id { get; set; }

        public int PAT_Order { get; set; }

        public string PAT_Name { get; set; }

        public string PAT_Descr { get; set; }

        public bool PAT_DisplayInMenu { get; set; }

        public bool PAT_AvailInternet { get; set; }

        public bool PAT_AvailableInMobileDevice { get; set; }

        public List<PriceServiceAddService> PriceServiceAddServices { get; set; }

        public PriceAddServiceType()
        {
            this.PAT_Name = string.Empty;
            this.PAT_Descr = string.Empty;
            // IsActive starts true, so an unloaded instance counts as active until
            // LoadAsSearchResult overwrites it.
            this.IsActive = true;
            this.PriceServiceAddServices = new List<PriceServiceAddService>();
        }

        /// <summary>
        /// No PAT_Active or PAT_Default property exists here; those two columns feed the inherited
        /// flags instead.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAT_Id = (int)dr["PAT_Id"];
            this.PAT_SEL_Id = (int)dr["PAT_SEL_Id"];
            this.PAT_Name = (string)dr["PAT_Name"];
            this.IsDefault = (bool)dr["PAT_Default"];
            this.IsActive = (bool)dr["PAT_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.PAT_Order = (int)dr["PAT_Order"];
            this.PAT_Descr = (string)dr["PAT_Descr"];
            this.PAT_DisplayInMenu = (bool)dr["PAT_DisplayInMenu"];
            this.PAT_AvailInternet = (bool)dr["PAT_AvailInternet"];
            this.PAT_AvailableInMobileDevice = (bool)dr["PAT_AvailableInMobileDevice"];
        }
    }
}
