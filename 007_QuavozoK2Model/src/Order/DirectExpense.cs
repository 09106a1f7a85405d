/*
 * Holds one direct expense row. Load copies the row's columns into typed properties, then calls
 * SetOriginalValues<DirectExpense> as its last step, once every property holds its loaded value.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class DirectExpense : ModelBase {
        public int DEX_Id { get; set; }
        public int DEX_DEL_Id { get; set; }
        public int? DEX_USR_Id { get; set; }

        public int DEX_CUR_Id { get; set; }
        public int DEX_DIS_Id { get; set; }
        public string DEX_Descr { get; set; }
        public decimal DEX_Amount { get; set; }
        public DateTime DEX_CreateDate { get; set; }
        public DateTime DEX_CurrencyDate { get; set; }

        /// <summary>
        /// DEX_Descr starts as an empty string, so an expense built in code and never loaded does
        /// not hold null there.
        /// </summary>
        public DirectExpense() {
            this.DEX_Descr = "";
        }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DEX_Id = (int)dr["DEX_Id"];
            this.DEX_DEL_Id = (int)dr["DEX_DEL_Id"];
            this.DEX_USR_Id = Util.CheckForNullableInteger(dr["DEX_USR_Id"]);
            this.DEX_CUR_Id = (int)dr["DEX_CUR_Id"];
            this.DEX_DIS_Id = (int)dr["DEX_DIS_Id"];
            // This is a direct cast, so a DBNull description throws InvalidCastException rather
            // than becoming empty. Only DEX_USR_Id goes through a nullable helper.
            this.DEX_Descr = (string)dr["DEX_Descr"];
            this.DEX_Amount = (decimal)dr["DEX_Amount"];
            this.DEX_CreateDate = (DateTime)dr["DEX_CreateDate"];
            this.DEX_CurrencyDate = (DateTime)dr["DEX_CurrencyDate"];

            this.SetOriginalValues<DirectExpense>();
        }
    }
}
