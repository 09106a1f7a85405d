/*
 * Links a customer to a delivery option with one flag, read from a DataRow. Load runs
 * LoadAsSearchResult for the office and record ids, then reads the customer id, delivery option id
 * and flag.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class CustomerDeliveryOption : ModelBase
    {
        #region Properties

        public int CDO_Id { get; set; }
        public int CDO_CUS_Id { get; set; }
        public int CDO_DEO_Id { get; set; }
        public bool CDO_SelectedOrHidden { get; set; }
        #endregion

        #region ctr & mtd

        public CustomerDeliveryOption()
            : base()
        {
            // OFF_Id starts at 1 and keeps that value until a load method reads it from the row.
            OFF_Id = 1;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CDO_Id = (int)dr["CDO_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            CDO_Id = (int)dr["CDO_Id"];
            CDO_CUS_Id = (int)dr["CDO_CUS_Id"];
            CDO_DEO_Id = (int)dr["CDO_DEO_Id"];
            CDO_SelectedOrHidden = (bool)dr["CDO_SelectedOrHidden"];

        }

        #endregion
    }
}
