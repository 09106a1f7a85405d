/*
 * Forwards price expense type operations to k2_pet_ commands through DatabaseAccess. Lists and
 * list-level copies are keyed by SEL_Id, while single-row operations are keyed by PET_Id. CopyRoot
 * works between two SEL_Id values and returns a bool. CopySingle sends one PET_Id with a target
 * SEL_Id and returns the scalar as an int. ParentId stays 0, so every call carries its own ids.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceExpenseType : DatabaseAccess, IChildK2ServerComponent
    {
        #region ParentId

        public int ParentId
        {
            get { return 0; }
            set { ; }
        }

        #endregion

        #region Set Name

        public bool SetName(int OFF_Id, int PET_Id, string PET_Name)
        {
            return ExecuteNonQuery("k2_pet_set_name", "OFF_Id", OFF_Id, "PET_Id", PET_Id, "PET_Name", PET_Name);
        }


        #endregion

        #region Copy stuff

        /// <summary>
        /// Both ids are SEL_Id values; only the ExecuteNonQuery bool comes back.
        /// </summary>
        public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
        {
            return ExecuteNonQuery("k2_pet_copy_root", "OFF_Id", OFF_Id, "SEL_Id_From", SEL_Id_From, "SEL_Id_To", SEL_Id_To);
        }

        /// <summary>
        /// Returns the scalar result of k2_pet_copy through Util.CheckForNullInteger.
        /// </summary>
        public int CopySingle(int OFF_Id, int PET_Id, int SEL_Id_To)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pet_copy", "OFF_Id", OFF_Id, "PET_Id", PET_Id, "SEL_Id_To", SEL_Id_To));
        }

        #endregion

        /// <summary>
        /// Keyed by SEL_Id and runs the k2_pet_get_all_old command.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            return ExecuteDataSet("k2_pet_get_all_old", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
        }

        #region Editing making

        public DataSet GetAllSingle(int OFF_Id, int PET_Id)
{
            return ExecuteDataSet("k2_pet_get_all_single", "OFF_Id", OFF_Id, "PET_Id", PET_Id);
        }

        #endregion

        public bool SetActive(int OFF_Id, int PET_Id, bool PET_Active)
        {
            return ExecuteNonQuery("k2_pet_set_active", "OFF_Id", OFF_Id, "PET_Id", PET_Id, "PET_Active", PET_Active);
        }

        /// <summary>
        /// Only OFF_Id and PET_Id are sent; the command takes no flag.
        /// </summary>
        public bool SetDefault(int OFF_Id, int PET_Id)
        {
            return ExecuteNonQuery("k2_pet_set_default", "OFF_Id", OFF_Id, "PET_Id", PET_Id);
        }

        public DataSet GetSingle(int OFF_Id, int PET_Id)
        {
            return ExecuteDataSet("k2_pet_get_single", "OFF_Id", OFF_Id, "PET_Id", PET_Id);
        }

        #region Change Order

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; // not implemented
        }

        /// <summary>
        /// The direction is sent under the parameter name "up" in lower case, unlike "Up" in the
        /// k2_pco and k2_pdi change-order commands.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PET_Id, bool up)
        {
            return ExecuteNonQuery("k2_pet_change_order", "OFF_Id", OFF_Id, "PET_Id", PET_Id, "up", up);
        }

        #endregion

        #region Delete Stuff

        /// <summary>
        /// Reads the UseCount output through Util.CheckForNullBool instead of as an integer, and
        /// returns true only when that bool is false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PET_Id)
        {
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pet_check_delete", "UseCount", "OFF_Id", OFF_Id, "PET_Id", PET_Id));
        }

        public bool Delete(int OFF_Id, int PET_Id)
        {
            return ExecuteNonQuery("k2_pet_delete", "OFF_Id", OFF_Id, "PET_Id", PET_Id);
        }

        #endregion

        #region Data Stuff

        /// <summary>
        /// Keyed by OFF_Id alone, with no SEL_Id or PET_Id.
        /// </summary>
        public DataSet GetDependent(int OFF_Id)
        {
            return ExecuteDataSet("k2_pet_get_dependent", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// No id here passes through NullIfZeroOrEmpty, so a 0 in PET_SEL_Id, PET_TAX_Id or
        /// PET_CUR_Id is sent as a plain 0. The scalar result comes back through
        /// Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int PET_Id, int PET_SEL_Id, int PET_TAX_Id, int PET_CUR_Id, string PET_Name, string PET_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pet_save", "OFF_Id", OFF_Id, "PET_Id", PET_Id, "PET_SEL_Id", PET_SEL_Id, "PET_TAX_Id", PET_TAX_Id, "PET_CUR_Id", PET_CUR_Id, "PET_Name", PET_Name, "PET_Descr", PET_Descr));
        }

        #endregion

        /// <summary>
        /// Moves PET_Id_Move relative to PET_Id_Target in one call; the final position is settled
        /// by k2_pet_change_order_drag.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int PET_Id_Move, int PET_Id_Target)
        {
            return ExecuteNonQuery("k2_pet_change_order_drag", "OFF_Id", OFF_Id, "PET_Id_Move", PET_Id_Move, "PET_Id_Target", PET_Id_Target);
        }


    }
}
