/*
 * Holds one question of a query set, with a flag for a yes/no answer and four flags for when it is
 * asked: order or shipment, pickup or delivery. A new Query has every flag true and an empty
 * question; LoadAsSearchResult reads OFF_Id, id and active flag, and Load adds the parent set id,
 * the text and the flags.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class Query :
        ModelBase
    {
        #region PublicPropeties

        public int QUE_Id { get; set; }

        public int QUE_QUS_Id { get; set; }

        public string QUE_Question { get; set; }

        public bool QUE_BooleanAnswer { get; set; }

        public bool QUE_AskOnOrderPickup { get; set; }

        public bool QUE_AskOnOrderDelivery { get; set; }

        public bool QUE_AskOnShipmentPickup { get; set; }

        public bool QUE_AskOnShipmentDelivery { get; set; }

        public bool QUE_Active { get; set; }

        #endregion

        #region PublicMethods

        public Query()
        {
            QUE_Question = string.Empty;
            QUE_Active = true;
            QUE_BooleanAnswer = true;
            QUE_AskOnOrderPickup = true;
            QUE_AskOnOrderDelivery = true;
            QUE_AskOnShipmentPickup = true;
            QUE_AskOnShipmentDelivery = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            QUE_Id = (int)dr["QUE_Id"];
            QUE_Active = (bool)dr["QUE_Active"];
        }

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			QUE_QUS_Id = (int)dr["QUE_QUS_Id"];
			// ToString is used instead of a cast, so a DBNull question becomes an empty string
			// rather than throwing.
			QUE_Question = dr["QUE_Question"].ToString();
			QUE_BooleanAnswer = Util.CheckForNullBool(dr["QUE_BooleanAnswer"]);
			QUE_AskOnOrderPickup = Util.CheckForNullBool(dr["QUE_AskOnOrderPickup"]);
			QUE_AskOnOrderDelivery = Util.CheckForNullBool(dr["QUE_AskOnOrderDelivery"]);
			QUE_AskOnShipmentPickup = Util.CheckForNullBool(dr["QUE_AskOnShipmentPickup"]);
			QUE_AskOnShipmentDelivery = Util.CheckForNullBool(dr["QUE_AskOnShipmentDelivery"]);
		}

		#endregion
    }
}
