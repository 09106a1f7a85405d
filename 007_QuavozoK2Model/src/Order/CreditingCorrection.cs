/*
 * Records one crediting correction on a shipment: the amounts taken and given, optional CCT, DCS
 * and RCU links, the user and the date. Load copies every column from a DataRow and then calls
 * SetOriginalValues, so whatever that call records reflects the loaded values rather than
 * constructor defaults.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class CreditingCorrection : ModelBase
    {
        public int CCO_Id { get; set; }

        public int? CCO_CCT_Id { get; set; }

        public int CCO_USR_Id { get; set; }

        public int? CCO_DCS_Id { get; set; }

        public int CCO_SHI_Id { get; set; }

        public int? CCO_RCU_Id_Take { get; set; }

        public int? CCO_RCU_Id_Give { get; set; }

        public DateTime CCO_Date { get; set; }

        public decimal CCO_Amount_Take { get; set; }

        public decimal CCO_Amount_Give { get; set; }

        public string CCO_Descr { get; set; }

        public CreditingCorrection()
        {
            // A new instance starts with an empty description rather than null.
            CCO_Descr = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CCO_Id = (int)dr["CCO_Id"];
            CCO_CCT_Id = Util.CheckForNullableInteger(dr["CCO_CCT_Id"]);
            CCO_USR_Id = (int)dr["CCO_USR_Id"];
            CCO_DCS_Id = Util.CheckForNullableInteger(dr["CCO_DCS_Id"]);
            CCO_SHI_Id = (int)dr["CCO_SHI_Id"];
            CCO_RCU_Id_Take = Util.CheckForNullableInteger(dr["CCO_RCU_Id_Take"]);
            CCO_RCU_Id_Give = Util.CheckForNullableInteger(dr["CCO_RCU_Id_Give"]);
            CCO_Date = (DateTime)dr["CCO_Date"];
            CCO_Amount_Take = (decimal)dr["CCO_Amount_Take"];
            CCO_Amount_Give = (decimal)dr["CCO_Amount_Give"];
            // The description is cast directly, so DBNull in CCO_Descr throws InvalidCastException
            // instead of yielding an empty string.
            CCO_Descr = (string)dr["CCO_Descr"];
            
            SetOriginalValues<CreditingCorrection>();
        }
    }
}
