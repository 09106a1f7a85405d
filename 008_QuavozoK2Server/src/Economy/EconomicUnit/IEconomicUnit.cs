/*
 * Contract for editing economic units, keyed by OFF_Id and EUx_Id. It extends IEditorDataAccess
 * and redeclares four of its members with matching signatures, so one public method in an
 * implementation satisfies both interfaces.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Server.Economy.EconomicUnit
{
    public interface IEconomicUnit : IEditorDataAccess
    {
        #region Methods
        Quavozo.K2.Model.EconomicUnit GetNew(int OFF_Id);
        List<Quavozo.K2.Model.EconomicUnit> SetDefault(int OFF_Id, int EUx_Id);
        bool SetActive(int OFF_Id, int EUx_Id, bool EUx_Active);
        bool CheckDelete(int OFF_Id, int EUx_Id);
        bool Delete(int OFF_Id, int EUx_Id);
        bool ChangeOrder(int OFF_Id, int EUx_Id, bool Up);
        List<Quavozo.K2.Model.EconomicUnit> Search(int OFF_Id, bool activeOnly);
        Quavozo.K2.Model.EconomicUnit GetSingle(int OFF_Id, int EUx_Id);
        void Save(Quavozo.K2.Model.EconomicUnit mod);
        #endregion Methods
    }
}
