/*
 * Holds an invoice interest rate. LoadAsSearchResult reads the id, name and two flags for list
 * rows, and Load adds the tax reference, description, interest and reminder fee.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model
{
	public class InvoiceInterestRate : ModelBase
	{
		public int IIR_Id { get; set; }
		public int? IIR_TAX_Id_ReminderFee { get; set; }
		public string IIR_Name { get; set; }
		public string IIR_Descr { get; set; }
		public decimal IIR_Interest { get; set; }
		public decimal IIR_ReminderFee { get; set; }
		public bool IIR_Active { get; set; }
		public bool IIR_Default { get; set; }

		public InvoiceInterestRate()
		{
			IIR_Name = string.Empty;
			IIR_Descr = string.Empty;
			// Sets the inherited IsActive, which is a separate member from IIR_Active; only the
			// loaders set IIR_Active, from the row.
			IsActive = true;
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			IIR_Id = (int)dr["IIR_Id"];
			IIR_Name = (string)dr["IIR_Name"];
			IIR_Active = (bool)dr["IIR_Active"];
			IIR_Default = (bool)dr["IIR_Default"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);

			IIR_TAX_Id_ReminderFee = Util.CheckForNullableInteger(dr["IIR_TAX_Id_ReminderFee"]);
			IIR_Descr = (string)dr["IIR_Descr"];
			// Unboxing casts, so both columns must hold non-null decimals.
			IIR_Interest = (decimal)dr["IIR_Interest"];
			IIR_ReminderFee = (decimal)dr["IIR_ReminderFee"];
		}
	}
}
