/*
 * Maps one database row to a serializable invoice log record with delivery and shipment ids, two
 * invoice dates, and vehicle, employee and subcontractor ids read through
 * Util.CheckForNullInteger.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class LicensingInvoiceLog
    {
        public string OfficeGuid { get; set; }
        public int DeliveryId { get; set; }
        public int ShipmentId { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime InvoiceCreateDate { get; set; }
        public int VehicleId { get; set; }
        public int EmployeeId { get; set; }
        public int SubcontractorId { get; set; }

        public LicensingInvoiceLog() { }

        /// <summary>
        /// DEL_Id, SHI_Id and both dates are cast directly and throw InvalidCastException if the
        /// column holds DBNull.
        /// </summary>
        public LicensingInvoiceLog(DataRow dr)
        {
            OfficeGuid = dr["OFF_Guid"].ToString();
            DeliveryId = (int)dr["DEL_Id"];
            ShipmentId = (int)dr["SHI_Id"];
            InvoiceDate = (DateTime)dr["INH_InvoiceDate"];
            InvoiceCreateDate = (DateTime)dr["INH_CreateDate"];
            VehicleId = Util.CheckForNullInteger(dr["SHI_VHC_Id"]);
            EmployeeId = Util.CheckForNullInteger(dr["SHI_EMP_Id"]);
            SubcontractorId = Util.CheckForNullInteger(dr["SHI_SCO_Id"]);
        }
    }
}
