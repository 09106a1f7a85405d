/*
 * DeliveryReceiptInformation flattens one DataRow that carries DEL_, REC_ and RRO_ columns side by
 * side. Load casts the ids, the amount and both dates directly. It reads the four optional RRO_
 * keys through Util.CheckForNullableInteger. It sets only these properties and ends without
 * calling SetOriginalValues.
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryReceiptInformation : ModelBase
    {
        public Delivery Delivery { get; set; }
        public int DEL_Id { get; set; }
        public int REC_Id { get; set; }
        public int REC_BAA_Id { get; set; }
        public decimal REC_Amount { get; set; }
        public DateTime REC_CreateDate { get; set; }
        public DateTime REC_PaymentDate { get; set; }
        public int RRO_Id { get; set; }
        public int? RRO_PAS_Id { get; set; }
        public int? RRO_PEX_Id { get; set; }
        public int? RRO_DEX_Id { get; set; }
        public int? RRO_PIT_Id { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DEL_Id = (int)dr["DEL_Id"];
            this.REC_Id = (int)dr["REC_Id"];
            this.REC_Amount = (decimal)dr["REC_Amount"];
            // REC_CreateDate and REC_PaymentDate are both non-nullable DateTime, so a NULL in
            // either column makes its cast throw.
            this.REC_CreateDate = (DateTime)dr["REC_CreateDate"];
            this.REC_PaymentDate = (DateTime)dr["REC_PaymentDate"];
            this.RRO_Id = (int)dr["RRO_Id"];
            this.RRO_PAS_Id = Util.CheckForNullableInteger(dr["RRO_PAS_Id"]);
            this.RRO_PEX_Id = Util.CheckForNullableInteger(dr["RRO_PEX_Id"]);
            this.RRO_DEX_Id = Util.CheckForNullableInteger(dr["RRO_DEX_Id"]);
            this.RRO_PIT_Id = Util.CheckForNullableInteger(dr["RRO_PIT_Id"]);
        }

        
    }
}
