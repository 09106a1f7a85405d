using System;
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for saving credit corrections
    /// </summary>
    public class CreditingCorrectionSaveParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CCO.Id
        /// </summary>
        public int CCO_Id { get; set; }

        /// <summary>
        /// CCO.CCT.Id
        /// </summary>
        public int CCO_CCT_Id { get; set; }

        /// <summary>
        /// CCO.DCS.Id
        /// </summary>
        public int CCO_DCS_Id { get; set; }

        /// <summary>
        /// CCO.USR.Id
        /// </summary>
        public int CCO_USR_Id { get; set; }

        /// <summary>
        /// CCO.SHI.Id
        /// </summary>
        public int CCO_SHI_Id { get; set; }

        /// <summary>
        /// CCO.RCU.Id_Take
        /// </summary>
        public int CCO_RCU_Id_Take { get; set; }

        /// <summary>
        /// CCO.RCU.Id_Give
        /// </summary>
        public int CCO_RCU_Id_Give { get; set; }

        /// <summary>
        /// CCO.Date
        /// </summary>
        public DateTime CCO_Date { get; set; }

        /// <summary>
        /// CCO.Amount_Take
        /// </summary>
        public decimal CCO_Amount_Take { get; set; }

        /// <summary>
        /// CCO.Amount_Give
        /// </summary>
        public decimal CCO_Amount_Give { get; set; }

        /// <summary>
        /// CCO.Descr
        /// </summary>
        public string CCO_Descr { get; set; }
    }
}
