/*
 * Holds an external id and sub id merged into a delivery. Load reads both strings with ToString,
 * so a DBNull column becomes an empty string instead of throwing.
 */
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryMergedExternalId : ModelBase
    {
        public int DEI_Id { get; set; }

        public int DEI_DEL_Id { get; set; }

        public string DEI_ExternalId { get; set; }

        public string DEI_ExternalSubId { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DEI_Id = (int)dr["DEI_Id"];
            DEI_DEL_Id = (int)dr["DEI_DEL_Id"];
            DEI_ExternalId = dr["DEI_ExternalId"].ToString();
            DEI_ExternalSubId = dr["DEI_ExternalSubId"].ToString();
            SetOriginalValues<DeliveryMergedExternalId>();
        }
    }
}
