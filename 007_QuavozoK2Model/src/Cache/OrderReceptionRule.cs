namespace Quavozo.K2.Model.Cache
{
	using System.Data;
	using Quavozo.Utility;

	/// <summary>Class Model for a Cache of OrderReceptionRule from view: OrderReceptionRule</summary>
	public class OrderReceptionRule : CacheItemModelBase
	{
		/// <summary>Property ORU_OSE_Id Source system.</summary>
		public int? ORU_OSE_Id { get; set; }

		/// <summary>Property ORU_CUS_Id_Reference_Trigger The reference customer that activates the rule</summary>
		public int? ORU_CUS_Id_Reference_Trigger { get; set; }

		/// <summary>Property ORU_CUS_Id_From_Trigger The customer (CUS_Reference) which must match the combination order's CustomerReference</summary>
		public int? ORU_CUS_Id_From_Trigger { get; set; }

		/// <summary>Property ORU_CUS_Id_To_Trigger The from customer (CUS_Reference) which must match the combination order's CustomerReference</summary>
		public int? ORU_CUS_Id_To_Trigger { get; set; }

		/// <summary>Property ORU_CUS_Id_From If the trigger matches, the FK_FromCusRefNo is changed to this customer reference</summary>
		public int? ORU_CUS_Id_From { get; set; }

		/// <summary>Property ORU_CUS_Id_To If the trigger matches, the FK_ToCusRefNo is changed to this customer reference</summary>
		public int? ORU_CUS_Id_To { get; set; }

		/// <summary>Property ORU_CUS_Id_Payer If the trigger matches, the custref of the payer is changed to this customer reference</summary>
		public int? ORU_CUS_Id_Payer { get; set; }

		/// <summary>Property ORU_PLI_Id Rule only applies to Pridi</summary>
		public int? ORU_PLI_Id { get; set; }

		/// <summary>Property ORU_PST_Id only applies to this Presetting</summary>
		public int? ORU_PST_Id { get; set; }

		/// <summary>Property ORU_PVT_Id only applies to this deviation type</summary>
		public int? ORU_PVT_Id { get; set; }

		
		/// <summary>Constructor to create a default instance of class OrderReceptionRule</summary>
		public OrderReceptionRule() 
		{
		}

		/// <summary>Constructor to create an instance of class OrderReceptionRule from a data row</summary>
		/// <param name="dr">Data row to load data from.</param>
		public OrderReceptionRule(DataRow dr)
		{
			// Loading goes through Load to LoadAsSearchResult, so every column listed there must
			// exist in the row. Any missing name makes the DataRow indexer throw before the object
			// is fully populated.
			this.Load(dr);
		}

		/// <summary>all loading is in fact only loading base properties (those coming from search results)</summary>
		public void LoadAsSearchResult(DataRow dr)
		{
		      // OFF_Id and ORU_Id are cast directly to int, so both must be present and non-null.
		      // Every other column is read as a nullable int, so a null there leaves that trigger
		      // or target unset instead of throwing.
		      this.OFF_Id = (int)dr["OFF_Id"];
this.Id = (int)dr["ORU_Id"];
// Each trigger, target and scope field can be null independently. Code applying the rule has to
// decide for itself what null means for each of them, since no defaults are filled in here.
this.ORU_OSE_Id = Util.CheckForNullableInteger(dr["ORU_OSE_Id"]);
this.ORU_CUS_Id_Reference_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_Reference_Trigger"]);
this.ORU_CUS_Id_From_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_From_Trigger"]);
this.ORU_CUS_Id_To_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_To_Trigger"]);
this.ORU_CUS_Id_From = Util.CheckForNullableInteger(dr["ORU_CUS_Id_From"]);
this.ORU_CUS_Id_To = Util.CheckForNullableInteger(dr["ORU_CUS_Id_To"]);
this.ORU_CUS_Id_Payer = Util.CheckForNullableInteger(dr["ORU_CUS_Id_Payer"]);
this.ORU_PLI_Id = Util.CheckForNullableInteger(dr["ORU_PLI_Id"]);
this.ORU_PST_Id = Util.CheckForNullableInteger(dr["ORU_PST_Id"]);
this.ORU_PVT_Id = Util.CheckForNullableInteger(dr["ORU_PVT_Id"]);

		}
		

		/// <summary>Method to load the data row; it will call the LoadAsSearchResult instead.</summary>
		/// <param name="dr">Data row to load data from.</param>
		public void Load(DataRow dr)
		{
			// calling LoadAsSearchResult instead of Load
					this.LoadAsSearchResult(dr);
		}
	}
}
