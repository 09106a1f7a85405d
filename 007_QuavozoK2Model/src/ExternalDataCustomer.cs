/*
 * Holds one external-data customer mapping and fills it from a DataRow whose column names match
 * its properties.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataCustomer : ModelBase
    {
        public int EDC_Id { get; set; }
        public int EDC_EDT_Id { get; set; }
        public int? EDC_OAG_Id { get; set; }
        public int? EDC_OAG_Id_Response { get; set; }
        public int EDC_CUS_Id { get; set; }
        public int? EDC_CPR_Id { get; set; }
        public string EDC_Code { get; set; }
        public bool? EDC_Validate { get; set; }
        public bool EDC_NoExport { get; set; }
        public bool EDC_Default { get; set; }

        public ExternalDataCustomer()
        {
            // Only EDC_Code gets a starting value. Ids stay 0, flags false and nullable fields
            // null until Load runs.
            EDC_Code = "";
        }

        /// <summary>
        /// Required ids and the two plain flags are cast directly and throw on DBNull. The optional
        /// ids and EDC_Validate go through helpers, matching their nullable types.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDC_Id = (int)dr["EDC_Id"];
            EDC_EDT_Id = (int)dr["EDC_EDT_Id"];
            EDC_OAG_Id = Util.CheckForNullableInteger(dr["EDC_OAG_Id"]);
            EDC_OAG_Id_Response = Util.CheckForNullableInteger(dr["EDC_OAG_Id_Response"]);
            EDC_CUS_Id = (int)dr["EDC_CUS_Id"];
            EDC_CPR_Id = Util.CheckForNullableInteger(dr["EDC_CPR_Id"]);
            EDC_Code = (string)dr["EDC_Code"];
            EDC_Validate = Util.CheckForNullableBoolean(dr["EDC_Validate"]);
            EDC_NoExport = (bool)dr["EDC_NoExport"];
            EDC_Default = (bool)dr["EDC_Default"];
        }
    }
}
