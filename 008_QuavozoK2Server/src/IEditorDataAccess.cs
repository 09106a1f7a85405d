/*
 * Common editor operations, each scoped by OFF_Id; ChangeOrderAlpha takes no item id, only a
 * falling flag.
 */
namespace Quavozo.K2.Server
{
    public interface IEditorDataAccess
    {
        #region Methods
        bool ChangeOrderAlpha(int OFF_Id, bool falling);

        bool ChangeOrder(int OFF_Id, int itemId, bool up);

        bool CheckDelete(int OFF_Id, int itemId);

        bool Delete(int OFF_Id, int itemId);

        bool SetActive(int OFF_Id, int itemId, bool active);
        #endregion Methods
    }
}
