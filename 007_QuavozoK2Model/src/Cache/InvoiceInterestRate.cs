/*
 * Copies an IIR_ row holding an interest figure and a reminder fee into a cache item. The
 * constructor and Load both go through LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceInterestRate : CacheItemModelBase
	{
		public int? IIR_TAX_Id_ReminderFee { get; set; }
		public string IIR_Descr { get; set; }
		public decimal IIR_Interest { get; set; }
		public decimal IIR_ReminderFee { get; set; }


		public InvoiceInterestRate() { }
		public InvoiceInterestRate(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["IIR_Id"];
			// Only the TAX link is optional and read via Util. The two decimals are unboxed
			// directly, so their columns must be typed decimal: a double column throws
			// InvalidCastException.
			IIR_TAX_Id_ReminderFee = Util.CheckForNullableInteger(dr["IIR_TAX_Id_ReminderFee"]);
			Name = (string)dr["IIR_Name"];
			IIR_Descr = (string)dr["IIR_Descr"];
			IIR_Interest = (decimal)dr["IIR_Interest"];
			IIR_ReminderFee = (decimal)dr["IIR_ReminderFee"];
			IsActive = (bool)dr["IIR_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
