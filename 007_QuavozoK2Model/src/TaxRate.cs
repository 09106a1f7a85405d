/*
 * Holds a tax rate with its links to several accounts and fills it from a DataRow.
 * LoadAsSearchResult reads the id, name and active flag. Load runs it first, then reads the five
 * account ids, the optional commission account, the code, the description and the rate.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TaxRate : ModelBase
    {
        #region Properties

        public Int32 TAX_Id { get; set; }
        public Int32 TAX_ACC_Id_Tax_Sales { get; set; }
        public Int32 TAX_ACC_Id_Tax_Cost { get; set; }
        public Int32 TAX_ACC_Id_Sales { get; set; }
        public Int32 TAX_ACC_Id_Diff { get; set; }
        public Int32 TAX_ACC_Id_Cost { get; set; }
        public Int32? TAX_ACC_Id_Commission { get; set; }
        public Int32 TAX_Order { get; set; }
        public String TAX_Name { get; set; }
        public String TAX_Code { get; set; }
        public String TAX_Descr { get; set; }
        public Decimal TAX_Taxrate { get; set; }
        public Boolean TAX_Active { get; set; }

        #endregion

        #region Constructors

        public TaxRate()
        {
            TAX_Name = string.Empty;
            TAX_Code = string.Empty;
            TAX_Descr = string.Empty;
            TAX_Active = true;
            // The commission account starts at 0, not null, even though the property is nullable.
            TAX_ACC_Id_Commission = 0;
        }

        #endregion Constructors

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TAX_Id = (Int32)dr["TAX_Id"];
            TAX_Name = (String)dr["TAX_Name"];
            // This sets TAX_Active; neither load method assigns the inherited IsActive.
            TAX_Active = (Boolean)dr["TAX_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TAX_ACC_Id_Tax_Sales = (Int32)dr["TAX_ACC_Id_Tax_Sales"];
            TAX_ACC_Id_Tax_Cost = (Int32)dr["TAX_ACC_Id_Tax_Cost"];
            TAX_ACC_Id_Sales = (Int32)dr["TAX_ACC_Id_Sales"];
            TAX_ACC_Id_Diff = (Int32)dr["TAX_ACC_Id_Diff"];
            TAX_ACC_Id_Cost = (Int32)dr["TAX_ACC_Id_Cost"];
            // This is the only account id not cast directly; it goes through
            // Util.CheckForNullInteger. The other five throw InvalidCastException on DBNull.
            TAX_ACC_Id_Commission = Util.CheckForNullInteger(dr["TAX_ACC_Id_Commission"]);
            TAX_Code = (String)dr["TAX_Code"];
            TAX_Descr = (String)dr["TAX_Descr"];
            // TAX_Taxrate receives the result of Util.FactorToPercentAbsolute applied to the
            // column, not the column value itself.
            TAX_Taxrate = Util.FactorToPercentAbsolute((Decimal)dr["TAX_Taxrate"]);
        }

        #endregion
    }
}
