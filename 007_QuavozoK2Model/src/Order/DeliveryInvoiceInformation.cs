/*
 * Maps one data row of invoice information onto typed properties, with the row's OFF_Id going to
 * the property inherited from ModelBase. Load reads each column by name. Columns behind
 * non-nullable properties are cast directly, so a missing column or a DBNull there throws. The
 * external invoice number and the INR_ ids pass through Util helpers into a string and nullable
 * ints.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class DeliveryInvoiceInformation : ModelBase {
        public int INH_Id { get; set; }
        public int INH_USR_Id { get; set; }
        public int INH_InvoiceNo { get; set; }
        public string INH_ExternalInvoiceNo { get; set; }
        public DateTime INH_InvoiceDate { get; set; }
        public DateTime INH_CreateDate { get; set; }
        public bool INP_Complete { get; set; }
        public int INP_IPT_Id { get; set; }
        public int? INR_DCO_Id { get; set; }
        public int? INR_DEX_Id { get; set; }
        public int? INR_PAS_Id { get; set; }
        public int? INR_PIT_Id { get; set; }
        public int? INR_PEX_Id { get; set; }

        /// <summary>
        /// Every column named below must exist in dr's table. The INR_ ids may come back null, and
        /// INH_ExternalInvoiceNo is the only string read here.
        /// </summary>
        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.INH_Id = (int)dr["INH_Id"];
            this.INH_USR_Id = (int)dr["INH_USR_Id"];
            this.INH_InvoiceNo = (int)dr["INH_InvoiceNo"];
            this.INH_ExternalInvoiceNo = Util.CheckForNullString(dr["INH_ExternalInvoiceNo"]);
            this.INH_InvoiceDate = (DateTime)dr["INH_InvoiceDate"];
            this.INH_CreateDate = (DateTime)dr["INH_CreateDate"];
            this.INP_Complete = (bool)dr["INP_Complete"];
            this.INP_IPT_Id = (int)dr["INP_IPT_Id"];
            this.INR_DCO_Id = Util.CheckForNullableInteger(dr["INR_DCO_Id"]);
            this.INR_DEX_Id = Util.CheckForNullableInteger(dr["INR_DEX_Id"]);
            this.INR_PAS_Id = Util.CheckForNullableInteger(dr["INR_PAS_Id"]);
            this.INR_PIT_Id = Util.CheckForNullableInteger(dr["INR_PIT_Id"]);
            this.INR_PEX_Id = Util.CheckForNullableInteger(dr["INR_PEX_Id"]);
        }
    }
}
