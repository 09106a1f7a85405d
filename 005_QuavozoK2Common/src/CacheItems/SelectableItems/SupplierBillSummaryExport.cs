/*
 * Presents a supplier bill summary export row through the DataSet-based SelectableItem base.
 * GetAll and GetSingle query the same _cache method and differ only in passing null or a concrete
 * id. Load reads one DataRow into four properties, each of which raises change notification only
 * on a real change.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillSummaryExport : SelectableItem
    {
        private int _OFF_Id;
        /// <summary>
        /// SSU_Id keeps its own field, so Load does not set the base Id here.
        /// </summary>
        private int _SSU_Id;
        private string _SSU_Encoding;
        private string _SSU_TransformTemplate;

        public int OFF_Id { get { return _OFF_Id; } set { if (_OFF_Id != value) { _OFF_Id = value; OnPropertyChanged("OFF_Id"); } } }
        public int SSU_Id { get { return _SSU_Id; } set { if (_SSU_Id != value) { _SSU_Id = value; OnPropertyChanged("SSU_Id"); } } }
        public string SSU_Encoding { get { return _SSU_Encoding; } set { if (_SSU_Encoding != value) { _SSU_Encoding = value; OnPropertyChanged("SSU_Encoding"); } } }
        public string SSU_TransformTemplate { get { return _SSU_TransformTemplate; } set { if (_SSU_TransformTemplate != value) { _SSU_TransformTemplate = value; OnPropertyChanged("SSU_TransformTemplate"); } } }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetSupplierBillSummaryExports(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetSupplierBillSummaryExports(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            // Column names come from nameof, so renaming a property changes which column is read.
            OFF_Id = (int)dr[nameof(OFF_Id)];
            SSU_Id = (int)dr[nameof(SSU_Id)];
            // A direct string cast throws InvalidCastException if the column holds DBNull; only
            // the template column goes through Util.CheckForNullString.
            SSU_Encoding = (string)dr[nameof(SSU_Encoding)];
            SSU_TransformTemplate = Util.CheckForNullString(dr[nameof(SSU_TransformTemplate)]);
        }
    }
}
