/*
 * Presents a tariff zone combination as a DataSet-based selectable item. It holds a base Id plus a
 * From id, a To id and a TZC_TAR_Id, each raising change notification only on a real change.
 * GetAll and GetSingle query _cache.GetTariffZoneCombinations with null or a concrete id, and Load
 * copies one DataRow into these four ids.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class TariffZoneCombination : SelectableItem
    {
        private int _TZC_PZO_Id_From;
        private int _TZC_PZO_Id_To;
        private int _TZC_TAR_Id;

        public int TZC_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("TZC_Id"); } } }
        /// <summary>
        /// From and To are separate fields, so a row read as (2, 5) leaves these properties
        /// different from one read as (5, 2).
        /// </summary>
        public int TZC_PZO_Id_From { get { return _TZC_PZO_Id_From; } set { if (_TZC_PZO_Id_From != value) { _TZC_PZO_Id_From = value; OnPropertyChanged("TZC_PZO_Id_From"); } } }
        public int TZC_PZO_Id_To { get { return _TZC_PZO_Id_To; } set { if (_TZC_PZO_Id_To != value) { _TZC_PZO_Id_To = value; OnPropertyChanged("TZC_PZO_Id_To"); } } }
        public int TZC_TAR_Id { get { return _TZC_TAR_Id; } set { if (_TZC_TAR_Id != value) { _TZC_TAR_Id = value; OnPropertyChanged("TZC_TAR_Id"); } } }
       
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetTariffZoneCombinations(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetTariffZoneCombinations(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            TZC_Id = (int)dr[nameof(TZC_Id)];
            TZC_PZO_Id_From = (int)dr[nameof(TZC_PZO_Id_From)];
            TZC_PZO_Id_To = (int)dr[nameof(TZC_PZO_Id_To)];
            // All four columns are cast to int directly, so none may be DBNull.
            TZC_TAR_Id = (int)dr[nameof(TZC_TAR_Id)];
        }
    }


}
