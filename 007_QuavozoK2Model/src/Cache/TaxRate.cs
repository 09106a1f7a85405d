/*
 * Maps a tax-rate row onto a cache item with five required account ids, an optional commission
 * account, a description and a rate. It also fills the inherited order, name, code, active and
 * default flags. The office id comes in as a parameter rather than from the row, and it is passed
 * from the constructor through Load to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class TaxRate : CacheItemModelBase
    {
        public int TAX_ACC_Id_Tax_Sales { get; set; }
        public int TAX_ACC_Id_Tax_Cost { get; set; }
        public int TAX_ACC_Id_Sales { get; set; }
        public int TAX_ACC_Id_Diff { get; set; }
        public int TAX_ACC_Id_Cost { get; set; }
        public int? TAX_ACC_Id_Commission { get; set; }
        public string TAX_Descr { get; set; }
        public decimal TAX_Taxrate { get; set; }

        public TaxRate()
        {

        }

        public TaxRate(DataRow dr, int OFF_Id)
        {
            this.Load(dr, OFF_Id);
        }

        /// <summary>
        /// The default flag is read from a column named IsDefault, without the TAX_ prefix, so the
        /// row must carry it under that name. TAX_Taxrate unboxes to decimal and throws if the
        /// column holds another numeric type, such as a double.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            this.Id = (int)dr["TAX_Id"];
            this.TAX_ACC_Id_Tax_Sales = (int)dr["TAX_ACC_Id_Tax_Sales"];
            this.TAX_ACC_Id_Tax_Cost = (int)dr["TAX_ACC_Id_Tax_Cost"];
            this.TAX_ACC_Id_Sales = (int)dr["TAX_ACC_Id_Sales"];
            this.TAX_ACC_Id_Diff = (int)dr["TAX_ACC_Id_Diff"];
            this.TAX_ACC_Id_Cost = (int)dr["TAX_ACC_Id_Cost"];
            this.TAX_ACC_Id_Commission = Util.CheckForNullableInteger(dr["TAX_ACC_Id_Commission"]);
            this.Order = (int)dr["TAX_Order"];
            this.Name = (string)dr["TAX_Name"];
            this.Code = (string)dr["TAX_Code"];
            this.TAX_Descr = (string)dr["TAX_Descr"];
            this.TAX_Taxrate = (decimal)dr["TAX_Taxrate"];
            this.IsActive = (bool)dr["TAX_Active"];
            this.IsDefault = (bool)dr["IsDefault"];
        }

        public void Load(DataRow dr, int OFF_Id)
        {
            this.LoadAsSearchResult(dr, OFF_Id);
        }

    }
}
