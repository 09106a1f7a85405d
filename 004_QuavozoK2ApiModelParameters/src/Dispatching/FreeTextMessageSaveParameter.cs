/*
 * Holds OFF_Id and the FTM_ fields of one message. All ids are plain ints that default to 0.
 * FTM_Text stays null and FTM_Created stays DateTime.MinValue until they are set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FreeTextMessageSaveParameter
    {
        public int OFF_Id { get; set; }
        public int FTM_Id { get; set; }
        public int FTM_EMP_OFF_Id { get; set; }
        public int FTM_EMP_Id { get; set; }
        public int FTM_EMP_Id_Outgoing { get; set; }
        public int FTM_VHC_OFF_Id { get; set; }
        public int FTM_VHC_Id { get; set; }
        public int FTM_SHI_Id { get; set; }
        /// <summary>
        /// FTM_Outgoing and FTM_Confirmed are plain bools, so both start false.
        /// </summary>
        public bool FTM_Outgoing { get; set; }
        public bool FTM_Confirmed { get; set; }
        public string FTM_Text { get; set; }
        public DateTime FTM_Created { get; set; }
    }
}
