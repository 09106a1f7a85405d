/*
 * Carries an OFF_Id, several integer ids, a POD_ date and time, name, description, comment and
 * signature text, and coordinates.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalSaveUnknownScanProofOfDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int UPS_Id { get; set; }
        public int UFS_Id { get; set; }
        public int UPP_Id_Latest { get; set; }
        public int POO_Id { get; set; }
        public int POT_Id { get; set; }
        public int POT_Id_Sub { get; set; }
        /// <summary>
        /// POD_Date and POD_Time are both full DateTime values; left unset, each holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime POD_Date { get; set; }
        public DateTime POD_Time { get; set; }
        public string POD_Name { get; set; }
        public string POD_Descr { get; set; }
        public string POD_Comment { get; set; }
        public string POD_Signature { get; set; }
        /// <summary>
        /// Unlike the wrong-location request, these coordinates are non-nullable decimals, so unset
        /// means 0.
        /// </summary>
        public decimal POD_Latitude { get; set; }
        public decimal POD_longitude { get; set; }
    }
}
