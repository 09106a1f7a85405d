/*
 * Runs shipment calls scoped to a terminal hub (HUB_Id) within an OFF_Id. They cover single,
 * current and unapproved shipments, ownership checks for deliveries and shipments, and saving a
 * resource value on a shipment. Each method is one stateless command call, and the checks and the
 * save turn a scalar result into a bool.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Terminal
{
    public class Shipment : DatabaseAccess
    {
        public DataSet GetSingle(int OFF_Id, int SHI_Id, int HUB_OFF_Id, int HUB_Id, bool includeAll)
        {
            return ExecuteDataSet("k2_ineth_shi_get_single"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                , "HUB_OFF_Id", HUB_OFF_Id
                , "HUB_Id", HUB_Id
                , "IncludeAll", includeAll
                );
        }
        
        public DataSet GetCurrent(int OFF_Id, int HUB_Id, int IOS_Id, STY_ShipmentType STY_Id, bool includeAll)
        {
            // OFF_Id zero returns null without a query, as in GetUnapproved below; STY_Id is sent
            // as its integer value through NullIfZeroOrEmpty.
            if (OFF_Id == 0) return null;
            return ExecuteDataSet("k2_ineth_shi_get_current"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                , "IOS_Id", IOS_Id
                , "STY_Id", NullIfZeroOrEmpty((int)STY_Id)
                , "IncludeAll", includeAll
                );
        }

        public DataSet GetUnapproved(int OFF_Id, int HUB_Id, int IOS_Id)
        {
            if (OFF_Id == 0) return null;
            return ExecuteDataSet("k2_ineth_shi_get_unapproved"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                , "IOS_Id", IOS_Id
                );
        }

        public bool CheckOwnershipDelivery(int OFF_Id, int HUB_Id, int DEL_Id)
        {
            // True only when the scalar result is greater than zero, and the shipment check below
            // follows the same rule.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ineth_shi_check_ownership_delivery"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                , "DEL_Id", DEL_Id
                )) > 0;
        }

        public bool CheckOwnershipShipment(int OFF_Id, int HUB_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ineth_shi_check_ownership_shipment"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                , "SHI_Id", SHI_Id
                )) > 0;
        }

        public bool SaveResourceOnShipment(int OFF_Id, int SHI_Id, int resource)
        {
            // Success is judged from the scalar result: only a value greater than zero gives true.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ineth_shi_save_resource"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                , "Resource", resource
                )) > 0;
        }
    }
}
