/*
 * Maps a currency row into a model with price and tax precision, symbol placement and
 * smallest-unit amounts. The constructor sets defaults, LoadAsSearchResult reads the identifying
 * and list fields, and Load calls it and then overwrites the defaults with the rest of the row.
 * Every column except CUR_Default is read with a direct cast, so DBNull in any of them throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class Currency : ModelBase
    {
        #region Declarations

        /// <summary>
        /// A public list of rates that the constructor creates empty; neither load method adds to
        /// it.
        /// </summary>
        public List<CurrencyRate> _rates;

        #endregion

        #region Properties

        public int CUR_Id { get; set; }
        public int CUR_Order { get; set; }
        public string CUR_Code { get; set; }
        public string CUR_Name { get; set; }
        public string CUR_ExternalCode { get; set; }
        public int CUR_NumberOfDecimalsPrice { get; set; }
        public int CUR_NumberOfDecimalsTax { get; set; }
        public int CUR_Subunit { get; set; }
        public string CUR_Symbol { get; set; }
        public bool CUR_SymbolBeforeValue { get; set; }
        public decimal CUR_LowestUnitPrice { get; set; }
        public decimal CUR_LowestUnitInvoice { get; set; }
        public decimal CUR_LowestUnitSupplierBill { get; set; }
        public bool CUR_Active { get; set; }

        #endregion

        #region ctr & mtd

        public Currency()
            : base()
        {
            CUR_Code = string.Empty;
            CUR_Name = string.Empty;
            CUR_ExternalCode = string.Empty;
            CUR_Symbol = string.Empty;
            // These defaults hold only for an instance that is never loaded, because Load replaces
            // all four values from the row.
            CUR_Subunit = 100;
            CUR_LowestUnitPrice = 0.01m;
            CUR_LowestUnitInvoice = 0.01m;
            CUR_LowestUnitSupplierBill = 0.01m;
            IsActive = true;
            _rates = new List<CurrencyRate>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CUR_Id = (int)dr["CUR_Id"];
            CUR_Order = (int)dr["CUR_Order"];
            // The CUR_Active column is stored in the inherited IsActive, not in CUR_Active.
            IsActive = (bool)dr["CUR_Active"];
            CUR_Name = (string)dr["CUR_Name"];
            CUR_Code = (string)dr["CUR_Code"];
            // Convert.ToBoolean accepts a numeric or boolean column; for example, 0 gives false.
            IsDefault = Convert.ToBoolean(dr["CUR_Default"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CUR_ExternalCode = (string)dr["CUR_ExternalCode"];
            CUR_NumberOfDecimalsPrice = (int)dr["CUR_NumberOfDecimalsPrice"];
            CUR_NumberOfDecimalsTax = (int)dr["CUR_NumberOfDecimalsTax"];
            CUR_Subunit = (int)dr["CUR_Subunit"];
            CUR_Symbol = (string)dr["CUR_Symbol"];
            CUR_SymbolBeforeValue = (bool)dr["CUR_SymbolBeforeValue"];
            CUR_LowestUnitPrice = (decimal)dr["CUR_LowestUnitPrice"];
            CUR_LowestUnitInvoice = (decimal)dr["CUR_LowestUnitInvoice"];
            CUR_LowestUnitSupplierBill = (decimal)dr["CUR_LowestUnitSupplierBill"];
        }

        #endregion
    }
}
