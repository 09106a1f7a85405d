/*
 * Maps an order reception rule from a DataRow. LoadAsSearchResult reads the id, name and customer
 * code. Load calls it and then reads the three trigger customers, the from, to and payer customers
 * with their names, and four further ids. The customer ids are nullable, so a rule can leave any
 * of them unset, while the other ids are plain ints.
 */
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderReceptionRule : ModelBase
    {
        #region Properties

        public int ORU_Id { get; set; }
        public int ORU_OSE_Id { get; set; }
        /// <summary>
        /// Each nullable customer id here pairs with the ORU_CUS_Name_ property of the same suffix,
        /// and Load reads both from the same row.
        /// </summary>
        public int? ORU_CUS_Id_Reference_Trigger { get; set; }
        public int? ORU_CUS_Id_From_Trigger { get; set; }
        public int? ORU_CUS_Id_To_Trigger { get; set; }
        public int? ORU_CUS_Id_From { get; set; }
        public int? ORU_CUS_Id_To { get; set; }
        public int? ORU_CUS_Id_Payer { get; set; }
        public int ORU_PLI_Id { get; set; }
        public int ORU_PST_Id { get; set; }
        public int ORU_PVT_Id { get; set; }

        public string ORU_CUS_Name_Reference_Trigger { get; set; }
        public string ORU_CUS_Name_From_Trigger { get; set; }
        public string ORU_CUS_Name_To_Trigger { get; set; }
        public string ORU_CUS_Name_From { get; set; }
        public string ORU_CUS_Name_To { get; set; }
        public string ORU_CUS_Name_Payer { get; set; }

        public string ORU_Name { get; set; }
        public string ORU_CUS_Code { get; set; }

        #endregion

        #region ctr & mtd

        /// <summary>
        /// Leaves every string and every nullable id null until a load method runs.
        /// </summary>
        public OrderReceptionRule()
            : base()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ORU_Id = (int)dr["ORU_Id"];
            // Both text fields go through Util.CheckForNullString instead of a direct string cast,
            // which would throw InvalidCastException on DBNull.
            ORU_Name = Util.CheckForNullString(dr["ORU_Name"]);
            ORU_CUS_Code = Util.CheckForNullString(dr["ORU_CUS_Code"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            ORU_OSE_Id = Util.CheckForNullInteger(dr["ORU_OSE_Id"]);
            // These six ids are read with Util.CheckForNullableInteger to match their int? type,
            // so a missing customer can stay null. The OSE, PLI, PST and PVT ids below use the
            // non-nullable helper and land in plain ints.
            ORU_CUS_Id_Reference_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_Reference_Trigger"]);
            ORU_CUS_Id_From_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_From_Trigger"]);
            ORU_CUS_Id_To_Trigger = Util.CheckForNullableInteger(dr["ORU_CUS_Id_To_Trigger"]);
            ORU_CUS_Id_From = Util.CheckForNullableInteger(dr["ORU_CUS_Id_From"]);
            ORU_CUS_Id_To = Util.CheckForNullableInteger(dr["ORU_CUS_Id_To"]);
            ORU_CUS_Id_Payer = Util.CheckForNullableInteger(dr["ORU_CUS_Id_Payer"]);
            ORU_PLI_Id = Util.CheckForNullInteger(dr["ORU_PLI_Id"]);
            ORU_PST_Id = Util.CheckForNullInteger(dr["ORU_PST_Id"]);
            ORU_PVT_Id = Util.CheckForNullInteger(dr["ORU_PVT_Id"]);

            // The names are read next to the ids from the same row, so each customer's name is
            // carried along with its id without a separate lookup.
            ORU_CUS_Name_Reference_Trigger = Util.CheckForNullString(dr["ORU_CUS_Name_Reference_Trigger"]);
            ORU_CUS_Name_From_Trigger = Util.CheckForNullString(dr["ORU_CUS_Name_From_Trigger"]);
            ORU_CUS_Name_To_Trigger = Util.CheckForNullString(dr["ORU_CUS_Name_To_Trigger"]);
            ORU_CUS_Name_From = Util.CheckForNullString(dr["ORU_CUS_Name_From"]);
            ORU_CUS_Name_To = Util.CheckForNullString(dr["ORU_CUS_Name_To"]);
            ORU_CUS_Name_Payer = Util.CheckForNullString(dr["ORU_CUS_Name_Payer"]);
        }

        #endregion
    }
}
