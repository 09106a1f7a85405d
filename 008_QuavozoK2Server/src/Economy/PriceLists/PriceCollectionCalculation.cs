/*
 * Forwards single-calculation operations, keyed by PCC_Id, to k2_pcc_ commands through
 * DatabaseAccess. In this document, saving calculations and listing them per collection go through
 * PriceCollection instead. The two copy methods share one command and differ only in the target
 * they send.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceCollectionCalculation : DatabaseAccess, IChildK2ServerComponent
    {
        #region ChangeOrder

        public bool ChangeOrderAlpha(int OFF_Id, int x)
        {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int PCC_Id, bool up)
        {
            return false;
        }

        #endregion

        #region Delete Stuff

        /// <summary>
        /// Follows the same rule as PriceCollection.CheckDelete: true only when UseCount from
        /// k2_pcc_check_delete, converted to an integer, is 0 or less. For example, 1 gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PCC_Id)
        {
            return Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_pcc_check_delete", "UseCount", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id)) <= 0;
        }

        public bool Delete(int OFF_Id, int PCC_Id)
        {
            return ExecuteNonQuery("k2_pcc_delete", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }

        #endregion

        #region Old Stuff

        /// <summary>
        /// Keyed by collection PCO_Id and runs the k2_pcc_get_all_old command.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pcc_get_all_old", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        #endregion

        #region EditingMakig

        public DataSet GetAllSingle(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_pcc_get_all_single_old", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }

        #endregion

        #region ParentId

        public int ParentId
        {
            get { return 0; }
            set { ; }
        }

        #endregion

        #region SetActive

        /// <summary>
        /// PCC_Active is sent as given, so one call covers both activating and deactivating.
        /// </summary>
        public bool SetActive(int OFF_Id, int PCC_Id, bool PCC_Active)
        {
            return ExecuteNonQuery("k2_pcc_set_active", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PCC_Active", PCC_Active);
        }

        #endregion

        public bool SetDefault(int OFF_Id, int PCC_Id)
        {
            return false;
        }

        #region Set Name

        public bool SetName(int OFF_Id, int PCC_Id, string PCC_Name)
        {
            return ExecuteNonQuery("k2_pcc_set_name", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PCC_Name", PCC_Name);
        }

        #endregion

        #region Copy Stuff

        /// <summary>
        /// Targets a collection: PCO_Id_To passes through NullIfZeroOrEmpty, and no list id is
        /// sent.
        /// </summary>
        public bool Copy(int OFF_Id, int PCC_Id, int PCO_Id_To)
        {
            return ExecuteNonQuery("k2_pcc_copy", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PCO_Id_To", NullIfZeroOrEmpty(PCO_Id_To));
        }

        /// <summary>
        /// Runs the same k2_pcc_copy command as Copy, but PCO_Id_To is always DBNull.Value and the
        /// target travels as PLI_Id_New, so the command gets a list rather than a collection as
        /// target.
        /// </summary>
        public bool Copy2(int OFF_Id, int PCC_Id, int PLI_Id_To)
        {
            return ExecuteNonQuery("k2_pcc_copy", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PCO_Id_To", System.DBNull.Value, "PLI_Id_New", NullIfZeroOrEmpty(PLI_Id_To));
        }

        #endregion
    }
}
