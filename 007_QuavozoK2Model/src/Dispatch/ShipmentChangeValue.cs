/*
 * Holds one shipment change value row: ids linking it to a change and to other records, the raw
 * value as an object, and two code and name text pairs. Load first calls LoadAsSearchResult, which
 * is empty, and then reads every column itself. Calling LoadAsSearchResult alone therefore leaves
 * the object unfilled.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class ShipmentChangeValue : ModelBase
    {
        public int SCV_Id { get; set; }
        public int SCV_SCA_Id { get; set; }
        public int SCV_SCE_Id { get; set; }
        public int SCV_ADR_Id { get; set; }
        public int SCV_PIT_Id { get; set; }
        public int SCV_PAC_Id { get; set; }
        public int SCV_DAM_Id { get; set; }
        public int SCV_DLB_Id { get; set; }
        /// <summary>
        /// SCV_Value takes the cell as it is, so a null cell arrives as DBNull.Value rather than
        /// null, and readers of this property must allow for that.
        /// </summary>
        public object SCV_Value { get; set; }
        public string PCC_Code_Value { get; set; }
        public string PCC_Name_Value { get; set; }
        public string MAS_Code_Value { get; set; }
        public string MAS_Name_Value { get; set; }

        public ShipmentChangeValue()
        {
            //	Dummy constructor
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            SCV_Id = (int)dr["SCV_Id"];
            // SCV_SCA_Id and SCV_SCE_Id are unboxed directly, so they must be present. The five
            // ids below are non-nullable ints filled through Util.CheckForNullInteger instead.
            SCV_SCA_Id = (int)dr["SCV_SCA_Id"];
            SCV_SCE_Id = (int)dr["SCV_SCE_Id"];
            SCV_ADR_Id = Util.CheckForNullInteger(dr["SCV_ADR_Id"]);
            SCV_PIT_Id = Util.CheckForNullInteger(dr["SCV_PIT_Id"]);
            SCV_PAC_Id = Util.CheckForNullInteger(dr["SCV_PAC_Id"]);
            SCV_DAM_Id = Util.CheckForNullInteger(dr["SCV_DAM_Id"]);
            SCV_DLB_Id = Util.CheckForNullInteger(dr["SCV_DLB_Id"]);
            SCV_Value = dr["SCV_Value"];
            // The four text values go through Util.CheckForNullableString rather than a cast,
            // unlike the direct casts used for the ids above.
            PCC_Code_Value = Util.CheckForNullableString(dr["PCC_Code_Value"]);
            PCC_Name_Value = Util.CheckForNullableString(dr["PCC_Name_Value"]);
            MAS_Code_Value = Util.CheckForNullableString(dr["MAS_Code_Value"]);
            MAS_Name_Value = Util.CheckForNullableString(dr["MAS_Name_Value"]);
        }
    }
}
