/*
 * Serves the office's dispatch users as a DataSet from k2_ds_usr_get_all through DatabaseAccess.
 * GetAll is the only member here that reaches the database.
 */
namespace Quavozo.K2.Server.Settings.DispatchSettings
{
    using System.Data;

    public class User : DatabaseAccess, IChildK2ServerComponent
    {
        #region IK2ServerComponent Members

        /// <summary>
        /// Reads as 0 and discards any value assigned to it.
        /// </summary>
        public int ParentId { get { return 0; } set { } }

        public bool SetName(int OFF_Id, int ITE_Id, string ITE_Name)
        {
            return false;
        }

        /// <summary>
        /// NoUse is not passed on, so every call for the same OFF_Id runs the same query.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int NoUse)
        {
            return this.ExecuteDataSet("k2_ds_usr_get_all",
                 new object[] { "OFF_Id", OFF_Id});
        }

        public DataSet GetAllSingle(int OFF_Id, int IPT_Id)
        {
            return null;
        }

        public bool SetActive(int OFF_Id, int ITE_Id, bool ITE_Active)
        {
            return false;
        }

        public bool SetDefault(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        public DataSet GetSingle(int OFF_Id, int IPT_Id)
        {
            return null;
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int ITE_Id, bool up)
        {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        public bool Delete(int OFF_Id, int ITE_Id)
        {
            return false;
        }

        public bool Save(int OFF_Id, int Idetc)
        {
        
            return false;
        }

        #endregion
    }
}
