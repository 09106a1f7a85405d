/*
 * Maps one database row of expense data onto typed properties through Load. Load assigns the
 * inherited OFF_Id first, then casts each column or passes it through a Util helper, and finally
 * calls SetOriginalValues for this type.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Order
{
    public class PriceExpense : ModelBase
    {
        #region Properties

        public int PEX_Id { get; set; }
        public int PEX_PET_Id { get; set; }
        public int PEX_DEL_Id { get; set; }
        public int? PEX_USR_Id { get; set; }
        public int PEX_CUR_Id { get; set; }
        public int PEX_DIS_Id { get; set; }
        public string PEX_Descr { get; set; }
        public decimal PEX_Expense { get; set; }
        public decimal PEX_ExpenseTax { get; set; }
        public bool PEX_ChargeCustomer { get; set; }
        public DateTime PEX_CreateDate { get; set; }
        public DateTime PEX_CurrencyDate { get; set; }
        #endregion

        #region Constructor    
        public PriceExpense()
        {
            // Gives a new instance an empty description instead of null until Load overwrites it.
            this.PEX_Descr = "";
        }
        #endregion

        #region Public methods
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PEX_Id = (int)dr["PEX_Id"];
            this.PEX_PET_Id = (int)dr["PEX_PET_Id"];
            this.PEX_DEL_Id = (int)dr["PEX_DEL_Id"];
            // This is the only nullable property here, and so the only column read through a Util
            // helper. Every other column is unboxed directly and throws InvalidCastException if it
            // holds DBNull.
            this.PEX_USR_Id = Util.CheckForNullableInteger(dr["PEX_USR_Id"]);
            this.PEX_CUR_Id = (int)dr["PEX_CUR_Id"];
            this.PEX_DIS_Id = (int)dr["PEX_DIS_Id"];
            this.PEX_Descr = (string)dr["PEX_Descr"];
            this.PEX_Expense = (decimal)dr["PEX_Expense"];
            this.PEX_ExpenseTax = (decimal)dr["PEX_ExpenseTax"];
            this.PEX_ChargeCustomer = (bool)dr["PEX_ChargeCustomer"];
            this.PEX_CreateDate = (DateTime)dr["PEX_CreateDate"];
            this.PEX_CurrencyDate = (DateTime)dr["PEX_CurrencyDate"];

            // Runs last, after every assignment, so the values it sees are the loaded ones.
            this.SetOriginalValues<PriceExpense>();
        }
        #endregion
    }
}
