/*
 * Shipment change element with three behaviour flags. LoadAsSearchResult reads only the id and
 * name, and Load runs it and then reads the flags. Flags on an object filled only by
 * LoadAsSearchResult keep their false defaults.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ShipmentChangeElement : ModelBase
    {
        #region Properties

        public int SCE_Id { get; set; }

        public string SCE_Name { get; set; }
        public bool SCE_SkipApproval { get; set; }
        public bool SCE_MakeOrderNotReadyForInvoicing { get; set; }
        public bool SCE_PickupScanPackageWhenAdded { get; set; }

        public int SortOrder { get; set; }


        #endregion

        #region Constructors

        public ShipmentChangeElement()
        {
            // The flags are already false by default for bool. Setting them here just makes a new
            // element's starting state explicit.
            SCE_Name = string.Empty;
            SCE_SkipApproval = false;
            SCE_MakeOrderNotReadyForInvoicing = false;
            SCE_PickupScanPackageWhenAdded = false;

        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SCE_Id = (int)dr["SCE_Id"];
            // ToString turns a DBNull name into an empty string.
            SCE_Name = dr["SCE_Name"].ToString();
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // Each flag uses Convert.ToBoolean, so a bit or an integer column works (0 is false, 1
            // is true). A DBNull throws InvalidCastException.
            SCE_SkipApproval = Convert.ToBoolean(dr["SCE_SkipApproval"]);
            SCE_MakeOrderNotReadyForInvoicing = Convert.ToBoolean(dr["SCE_MakeOrderNotReadyForInvoicing"]);
            SCE_PickupScanPackageWhenAdded = Convert.ToBoolean(dr["SCE_PickupScanPackageWhenAdded"]);
        }

        #endregion
    }
}
