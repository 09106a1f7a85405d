/*
 * Holds one text message record whose employee, vehicle and shipment references are all optional,
 * with flags for direction, confirmation and whether it was noticed. The constructor gives
 * FTM_Text an empty string. Load reads the six optional keys through Util.CheckForNullableInteger
 * and casts the remaining columns directly, so those must not be DBNull.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class FreeTextMessage : ModelBase
    {
        public int FTM_Id { get; set; }
        /// <summary>
        /// Every reference here is nullable, so a message can exist with none of them set. The row
        /// still has to contain all six columns.
        /// </summary>
        public int? FTM_EMP_OFF_Id { get; set; }
        public int? FTM_EMP_Id { get; set; }
        public int? FTM_EMP_Id_Outgoing { get; set; }
        public int? FTM_VHC_OFF_Id { get; set; }
        public int? FTM_VHC_Id { get; set; }
        public int? FTM_SHI_Id { get; set; }
        public bool FTM_Outgoing { get; set; }
        public bool FTM_Confirmed { get; set; }
        public string FTM_Text { get; set; }
        public DateTime FTM_Created { get; set; }
        public bool FTM_Noticed { get; set; }
        public DateTime FTM_Changed { get; set; }

        public FreeTextMessage()
        {
            FTM_Text = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// The text, flags and both timestamps are cast directly. A DBNull in FTM_Text throws
        /// rather than keeping the empty default set by the constructor.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            FTM_Id = (int)dr["FTM_Id"];
            FTM_EMP_OFF_Id = Util.CheckForNullableInteger(dr["FTM_EMP_OFF_Id"]);
            FTM_EMP_Id = Util.CheckForNullableInteger(dr["FTM_EMP_Id"]);
            FTM_EMP_Id_Outgoing = Util.CheckForNullableInteger(dr["FTM_EMP_Id_Outgoing"]);
            FTM_VHC_OFF_Id = Util.CheckForNullableInteger(dr["FTM_VHC_OFF_Id"]);
            FTM_VHC_Id = Util.CheckForNullableInteger(dr["FTM_VHC_Id"]);
            FTM_SHI_Id = Util.CheckForNullableInteger(dr["FTM_SHI_Id"]);
            FTM_Outgoing = (bool)dr["FTM_Outgoing"];
            FTM_Confirmed = (bool)dr["FTM_Confirmed"];
            FTM_Text = (string)dr["FTM_Text"];
            FTM_Created = (DateTime)dr["FTM_Created"];
            FTM_Noticed = (bool)dr["FTM_Noticed"];
            FTM_Changed = (DateTime)dr["FTM_Changed"];
        }
    }
}
