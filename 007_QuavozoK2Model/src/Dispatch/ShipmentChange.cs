/*
 * Holds one change record for a shipment: its SCA_ fields, optional ids of the items it refers to,
 * a handled flag and a change time. It also holds PIT_, SHI_ and DEL_ columns that the same row
 * must carry. The constructor sets an empty description and an empty ShipmentChangeValues list.
 * Load fills everything except that list and ChangeValuesSkipApproval, which keep their current
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class ShipmentChange : ModelBase
    {
        public Int32 SCA_Id { get; set; }
        public Int32 SCA_SHI_Id { get; set; }
        public Int32? SCA_PAT_Id { get; set; }
        public Int32? SCA_PAS_Id { get; set; }
        public Int32? SCA_PIT_Id { get; set; }
        public Int32? SCA_PAC_Id { get; set; }
        public Int32? SCA_DAM_Id { get; set; }
        public Int32? SCA_DLB_Id { get; set; }
        public Int32? SCA_EMP_OFF_Id { get; set; }
        public Int32? SCA_EMP_Id { get; set; }
        public Int32? SCA_VHC_OFF_Id { get; set; }
        public Int32? SCA_VHC_Id { get; set; }
        public Int32? SCA_USR_Id { get; set; }
        public Boolean SCA_CustomerAgrees { get; set; }
        public Decimal? SCA_AddServiceQuantity { get; set; }
        public String SCA_Descr { get; set; }
        public Boolean SCA_Handled { get; set; }
        public DateTime SCA_Changed { get; set; }

        /// <summary>
        /// Unlike PriceItem, these price-item fields are all nullable, and PIT_Descr and
        /// PIT_ExtraId1 go through Util.CheckForNullableString. This matches SCA_PIT_Id being an
        /// Int32? that can hold no value.
        /// </summary>
        public Int32? PIT_PCC_Id { get; set; }
        public Int32? PIT_MAS_Id { get; set; }
        public String PIT_Descr { get; set; }
        public String PIT_ExtraId1 { get; set; }
        public Decimal? PIT_Unit1Quantity { get; set; }
        public Decimal? PIT_Unit2Quantity { get; set; }

        /// <summary>
        /// SHI_Order, DEL_Id, DEL_PST_Id and DEL_PVT_Id are unboxed directly in Load, so their
        /// columns must be non-null Int32 values.
        /// </summary>
        public Int32 SHI_Order { get; set; }
        public Int32? SHI_REG_Id { get; set; }
        public Int32 DEL_Id { get; set; }
        public Int32? DEL_REG_Id { get; set; }
        public Int32 DEL_PST_Id { get; set; }
        public Int32 DEL_PVT_Id { get; set; }

        /// <summary>
        /// This is not a column: Load never assigns it. It is false after construction until a
        /// caller sets it, and reloading an instance keeps its current value.
        /// </summary>
        public Boolean ChangeValuesSkipApproval { get; set; }

        /// <summary>
        /// The setter is public, unlike Shipment.ShipmentAssignments, so a caller may replace this
        /// list or set it to null; the list built by the constructor is only a starting value.
        /// </summary>
        public List<ShipmentChangeValue> ShipmentChangeValues { get; set; }

        public ShipmentChange()
        {
            this.SCA_Descr = String.Empty;
            this.ShipmentChangeValues = new List<ShipmentChangeValue>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            
        }

        /// <summary>
        /// Calls LoadAsSearchResult first, so any property that method sets and this method also
        /// sets ends up with the value read below.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SCA_Id = (Int32)dr["SCA_Id"];
            this.SCA_SHI_Id = (Int32)dr["SCA_SHI_Id"];
            this.SCA_PAT_Id = Util.CheckForNullableInteger(dr["SCA_PAT_Id"]);
            this.SCA_PAS_Id = Util.CheckForNullableInteger(dr["SCA_PAS_Id"]);
            this.SCA_PIT_Id = Util.CheckForNullableInteger(dr["SCA_PIT_Id"]);
            this.SCA_PAC_Id = Util.CheckForNullableInteger(dr["SCA_PAC_Id"]);
            this.SCA_DAM_Id = Util.CheckForNullableInteger(dr["SCA_DAM_Id"]);
            this.SCA_DLB_Id = Util.CheckForNullableInteger(dr["SCA_DLB_Id"]);
            this.SCA_EMP_OFF_Id = Util.CheckForNullableInteger(dr["SCA_EMP_OFF_Id"]);
            this.SCA_EMP_Id = Util.CheckForNullableInteger(dr["SCA_EMP_Id"]);
            this.SCA_VHC_OFF_Id = Util.CheckForNullableInteger(dr["SCA_VHC_OFF_Id"]);
            this.SCA_VHC_Id = Util.CheckForNullableInteger(dr["SCA_VHC_Id"]);
            this.SCA_USR_Id = Util.CheckForNullableInteger(dr["SCA_USR_Id"]);
            this.SCA_CustomerAgrees = (Boolean)dr["SCA_CustomerAgrees"];
            this.SCA_AddServiceQuantity = Util.CheckForNullableDecimal(dr["SCA_AddServiceQuantity"]);
            // SCA_Descr is cast directly while PIT_Descr below uses a helper, so a DBNull
            // description throws here even though the constructor defaults it to String.Empty.
            this.SCA_Descr = (String)dr["SCA_Descr"];
            this.SCA_Handled = (Boolean)dr["SCA_Handled"];
            // SCA_Changed is a non-nullable DateTime, so its column must hold a value of that
            // exact type.
            this.SCA_Changed = (DateTime)dr["SCA_Changed"];

            this.PIT_PCC_Id = Util.CheckForNullableInteger(dr["PIT_PCC_Id"]);
            this.PIT_MAS_Id = Util.CheckForNullableInteger(dr["PIT_MAS_Id"]);
            this.PIT_Descr = Util.CheckForNullableString(dr["PIT_Descr"]);
            this.PIT_ExtraId1 = Util.CheckForNullableString(dr["PIT_ExtraId1"]);
            this.PIT_Unit1Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit1Quantity"]);
            this.PIT_Unit2Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit2Quantity"]);

            this.SHI_Order = (Int32)dr["SHI_Order"];
            this.SHI_REG_Id = Util.CheckForNullableInteger(dr["SHI_REG_Id"]);
            this.DEL_Id = (Int32)dr["DEL_Id"];
            this.DEL_REG_Id = Util.CheckForNullableInteger(dr["DEL_REG_Id"]);
            this.DEL_PST_Id = (Int32)dr["DEL_PST_Id"];
            this.DEL_PVT_Id = (Int32)dr["DEL_PVT_Id"];
        }
    }
}
