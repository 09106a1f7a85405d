/*
 * Contract for a component whose items belong to a parent: ParentId is settable state, yet GetAll
 * also takes a ParentId argument. Each item method is keyed by OFF_Id and ItemId and returns a
 * bool or a DataSet.
 */
using System.Data;
using System.Data.Common;

namespace Quavozo.K2.Server
{
    public interface IChildK2ServerComponent
    {
        #region Properties
        int ParentId { get; set; }
        #endregion Properties

        #region Server methods

        bool CheckDelete(int OFF_Id, int ItemId);
        bool Delete(int OFF_Id, int ItemId);
        DataSet GetAll(int OFF_Id, int ParentId);
        DataSet GetAllSingle(int OFF_Id, int ItemId);
        bool SetActive(int OFF_Id, int ItemId, bool ItemActive);
        bool SetDefault(int OFF_Id, int ItemId);
        bool SetName(int OFF_Id, int ItemId, string ItemName);
        bool ChangeOrder(int OFF_Id, int ItemId, bool up);
        bool ChangeOrderAlpha(int OFF_Id, int ItemId);

        #endregion Server methods
    }
}
