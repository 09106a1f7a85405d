/*
 * Passes product requests to k2_pro_ stored procedures. Each database call packs alternating
 * parameter names and values into an object array, calls an inherited DatabaseAccess method with
 * OFF_Id as the first pair, and returns its bool or DataSet. Save and Copy instead return an int
 * converted by Util.CheckForNullInteger. Products are tied to a tariff, given as SEL_Id to Save,
 * GetAll and CopyRoot and as SEL_Id_To to Copy.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class Product:DatabaseAccess, IChildK2ServerComponent
    {
        public int ParentId
        {
            get
            {
                // Always 0, because the setter discards whatever is assigned.
                return 0;
            }
            set
            {
                ;
            }
        }

        public bool SetName(int OFF_Id, int PRO_Id, string PRO_Name)
        {
            return ExecuteNonQuery("k2_pro_set_name", new object[] { "OFF_Id", OFF_Id, "PRO_Id", PRO_Id, "PRO_Name", PRO_Name });
        }

        public DataSet GetAllSingle(int OFF_Id, int PRO_Id)
        {
            return this.ExecuteDataSet("k2_pro_get_all_single", new object[] { "OFF_Id", OFF_Id, "PRO_Id", PRO_Id });
        }

        public DataSet GetSingle(int OFF_Id, int PRO_Id)
        {
            return this.ExecuteDataSet("k2_pro_get_single", new object[] { "OFF_Id", OFF_Id, "PRO_Id", PRO_Id });
        }

        public int Save(
            int OFF_Id,
            int PRO_Id,
            int SEL_Id,
            string PRO_Name,
            string PRO_Code,
            string PRO_Descr,
            decimal PRO_Weight,
            decimal? PRO_Volume,
            decimal? PRO_Area,
            decimal? PRO_LoadMeters)
        {
            // PRO_Weight is a plain decimal, so it is always sent as a number, while volume, area
            // and load meters are nullable and may go through as null.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pro_save", new object[] {

                "OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id,
            "SEL_Id", SEL_Id,
            "PRO_Name", PRO_Name,
            "PRO_Code", PRO_Code,
            "PRO_Descr", PRO_Descr,
            "PRO_Weight", PRO_Weight,
            "PRO_Volume", PRO_Volume,
            "PRO_Area", PRO_Area,
            "PRO_LoadMeters", PRO_LoadMeters
            }));
        }

        public bool CheckDelete(int OFF_Id, int PRO_Id)
        {
            // Returns the negation of the UseCount output converted by Util.CheckForNullBool, so
            // true means it converted to false. Delete sends k2_pro_delete with no check of its
            // own.
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pro_check_delete", "UseCount", new object[] {
            "OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id }));
        }

        public bool Delete(int OFF_Id, int PRO_Id)
        {
            return ExecuteNonQuery("k2_pro_delete", new object[] {
            "OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id});
        }

        public bool ChangeOrderAlpha(int OFF_Id, int x)
        {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int PRO_Id, bool Up)
        {
            // Up is forwarded as is, and how far the product moves is left to k2_pro_change_order.
            return ExecuteNonQuery("k2_pro_change_order", new object[] {"OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id,
            "Up", Up});
        }

        public bool SetActive(int OFF_Id, int PRO_Id, bool PRO_Active)
        {
            return ExecuteNonQuery("k2_pro_set_active", new object[] {"OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id,
            "PRO_Active", PRO_Active});
        }

        public bool SetDefault(int OFF_Id, int PRO_Id)
        {
            return ExecuteNonQuery("k2_pro_set_default", new object[] {"OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id});
        }

        public int Copy(int OFF_Id, int PRO_Id, int SEL_Id_To)
        {
            // Copies one product into tariff SEL_Id_To, and the scalar from k2_pro_copy is
            // converted to int.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pro_copy", new object[] {
            "OFF_Id", OFF_Id,
            "PRO_Id", PRO_Id,
            "SEL_Id_To", SEL_Id_To }));
        }

        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            // Lists products by tariff SEL_Id through k2_pro_get_all_old.
            return this.ExecuteDataSet("k2_pro_get_all_old", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
        {
            return this.ExecuteNonQuery("k2_pro_copy_root", new object[] { "OFF_Id", OFF_Id, "SEL_Id_From", SEL_Id_From, "SEL_Id_To", SEL_Id_To });
        }

        public bool ChangeOrderDrag(int OFF_Id, int PRO_Id_Move, int PRO_Id_Target)
        {
            // PRO_Id_Move is moved relative to PRO_Id_Target, and the new order is computed by
            // k2_pro_change_order_drag.
            return this.ExecuteNonQuery("k2_pro_change_order_drag", new object[] { "OFF_Id", OFF_Id, "PRO_Id_Move", PRO_Id_Move, "PRO_Id_Target", PRO_Id_Target });
        }
    }
}
