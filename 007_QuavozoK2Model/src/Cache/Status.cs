/*
 * Holds one status record read from a DataRow. STS_ columns map to the properties declared here
 * and to the inherited Id, Order, Code, Name, IsDefault, IsActive and OFF_Id. Load and the DataRow
 * constructor both run LoadAsSearchResult, which takes OFF_Id from the row itself, so the row must
 * include an OFF_Id column.
 */
namespace Quavozo.K2.Model.Cache {
   public class Status : CacheItemModelBase {


      public int STS_Color { get; set; } // NOT NULL
      public bool STS_Trashed { get; set; } // NOT NULL
      public bool STS_Miss { get; set; } // NOT NULL
      public bool STS_SendInvoice { get; set; } // NOT NULL
      public bool STS_PropagateAll { get; set; } // NOT NULL
      public bool STS_PropagateSingle { get; set; } // NOT NULL
      public bool STS_RemoveInDailyCleanup { get; set; } // NOT NULL
      public bool STS_NotificationAvailInternet { get; set; } // NOT NULL
      public bool STS_AvailableOnTerminalWeb { get; set; } // NOT NULL
      public bool STS_AvailableOnSupplierWeb { get; set; } // NOT NULL
      public bool STS_AvailableOnSubcontractorWeb { get; set; } // NOT NULL
      public bool STS_AvailableOnVehicleWeb { get; set; } // NOT NULL
      public bool STS_AvailableOnEmployeeWeb { get; set; } // NOT NULL
      public string STS_InternetName { get; set; } // NULL
      public string STS_Descr { get; set; } // NULL
      public System.DateTime STS_Changed { get; set; } // NOT NULL


      public Status () : base () {}
      public Status (System.Data.DataRow dr) {
         Load (dr);
      }

      public void LoadAsSearchResult (System.Data.DataRow dr) {

         // OFF_Id is read from the row's own OFF_Id column rather than passed in as an argument.
         // If that column is absent from the table, the indexer throws ArgumentException before
         // any property is set.
         OFF_Id = (int)dr["OFF_Id"];
         Id = (int)dr["STS_Id"];
         Order = (int)dr["STS_Order"];
         STS_Color = (int)dr["STS_Color"];
         STS_Trashed = (bool)dr["STS_Trashed"];
         STS_Miss = (bool)dr["STS_Miss"];
         STS_SendInvoice = (bool)dr["STS_SendInvoice"];
         STS_PropagateAll = (bool)dr["STS_PropagateAll"];
         STS_PropagateSingle = (bool)dr["STS_PropagateSingle"];
         STS_RemoveInDailyCleanup = (bool)dr["STS_RemoveInDailyCleanup"];
         STS_NotificationAvailInternet = (bool)dr["STS_NotificationAvailInternet"];
         STS_AvailableOnTerminalWeb = (bool)dr["STS_AvailableOnTerminalWeb"];
         STS_AvailableOnSupplierWeb = (bool)dr["STS_AvailableOnSupplierWeb"];
         STS_AvailableOnSubcontractorWeb = (bool)dr["STS_AvailableOnSubcontractorWeb"];
         STS_AvailableOnVehicleWeb = (bool)dr["STS_AvailableOnVehicleWeb"];
         STS_AvailableOnEmployeeWeb = (bool)dr["STS_AvailableOnEmployeeWeb"];
         // Code and Name use plain string casts, so both columns must be non-null, unlike the two
         // as-cast strings below.
         Code = (string)dr["STS_Code"];
         Name = (string)dr["STS_Name"];
         // Read with an 'as' conversion, so a database null arrives here as a null string.
         STS_InternetName = dr["STS_InternetName"] as string;
         STS_Descr = dr["STS_Descr"] as string;
         IsDefault = (bool)dr["STS_Default"];
         IsActive = (bool)dr["STS_Active"];
         // STS_Changed uses a plain DateTime cast, so a DBNull change stamp throws
         // InvalidCastException rather than leaving the property empty.
         STS_Changed = (System.DateTime)dr["STS_Changed"];
      }


      public void Load (System.Data.DataRow dr) {
         LoadAsSearchResult (dr);
      }


   }
}
