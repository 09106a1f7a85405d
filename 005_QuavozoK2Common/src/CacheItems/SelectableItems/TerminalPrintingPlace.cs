/*
 * Presents a terminal printing place as a DataSet-based selectable item whose TPP_HUB_Id is stored
 * as the base ParentId. Printer names, three optional report ids and an active flag live in
 * private fields, and every setter raises change notification only on a real change. The three
 * query methods share _cache.GetTerminalPrintingPlaces with arguments (OFF_Id, parent, id). GetAll
 * passes (OFF_Id, null, null), GetSingle passes (OFF_Id, null, id), and the parentKey overload
 * passes (OFF_Id, parent, null).
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class TerminalPrintingPlace : SelectableItem
    {
        private string _TPP_LabelPrinter;
        private string _TPP_FreightBillPrinter;
        private string _TPP_SortLabelPrinter;
        private string _TPP_AssignmentListPrinter;
        /// <summary>
        /// These int? ids are compared with the lifted != in their setters, so null replaced by
        /// null is no change, while null replaced by a number notifies.
        /// </summary>
        private int? _TPP_REP_Id_FreightBill;
        private int? _TPP_REP_Id_PackageLabel;
        private int? _TPP_REP_Id_SortLabel;
        /// <summary>
        /// Kept in its own field rather than the base Active that Tariff and TariffCollection use.
        /// </summary>
        private bool _TPP_Active;

        public int TPP_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("TPP_Id"); } } }
        /// <summary>
        /// Stored in the base ParentId rather than a private field of this class.
        /// </summary>
        public int TPP_HUB_Id { get { return ParentId; } set { if (ParentId != value) { ParentId = value; OnPropertyChanged("TPP_HUB_Id"); } } }
        public string TPP_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("TPP_Name"); } } }
        public string TPP_LabelPrinter { get { return _TPP_LabelPrinter; } set { if (_TPP_LabelPrinter != value) { _TPP_LabelPrinter = value; OnPropertyChanged("TPP_LabelPrinter"); } } }
        public string TPP_FreightBillPrinter { get { return _TPP_FreightBillPrinter; } set { if (_TPP_FreightBillPrinter != value) { _TPP_FreightBillPrinter = value; OnPropertyChanged("TPP_FreightBillPrinter"); } } }
        public string TPP_SortLabelPrinter { get { return _TPP_SortLabelPrinter; } set { if (_TPP_SortLabelPrinter != value) { _TPP_SortLabelPrinter = value; OnPropertyChanged("TPP_SortLabelPrinter"); } } }
        public string TPP_AssignmentListPrinter { get { return _TPP_AssignmentListPrinter; } set { if (_TPP_AssignmentListPrinter != value) { _TPP_AssignmentListPrinter = value; OnPropertyChanged("TPP_AssignmentListPrinter"); } } }
        public int? TPP_REP_Id_FreightBill { get { return _TPP_REP_Id_FreightBill; } set { if (_TPP_REP_Id_FreightBill != value) { _TPP_REP_Id_FreightBill = value; OnPropertyChanged("TPP_REP_Id_FreightBill"); } } }
        public int? TPP_REP_Id_PackageLabel { get { return _TPP_REP_Id_PackageLabel; } set { if (_TPP_REP_Id_PackageLabel != value) { _TPP_REP_Id_PackageLabel = value; OnPropertyChanged("TPP_REP_Id_PackageLabel"); } } }
        public int? TPP_REP_Id_SortLabel { get { return _TPP_REP_Id_SortLabel; } set { if (_TPP_REP_Id_SortLabel != value) { _TPP_REP_Id_SortLabel = value; OnPropertyChanged("TPP_REP_Id_SortLabel"); } } }
        public bool TPP_Active { get { return _TPP_Active; } set { if (_TPP_Active != value) { _TPP_Active = value; OnPropertyChanged("TPP_Active"); } } }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            TPP_Id = (int)dr[nameof(TPP_Id)];
            TPP_HUB_Id = (int)dr[nameof(TPP_HUB_Id)];
            TPP_Name = (string)dr[nameof(TPP_Name)];
            // The four printer columns are cast straight to string, so each must be non-null in
            // the row or the cast throws.
            TPP_LabelPrinter = (string)dr[nameof(TPP_LabelPrinter)];
            TPP_FreightBillPrinter = (string)dr[nameof(TPP_FreightBillPrinter)];
            TPP_SortLabelPrinter = (string)dr[nameof(TPP_SortLabelPrinter)];
            TPP_AssignmentListPrinter = (string)dr[nameof(TPP_AssignmentListPrinter)];
            // The report id columns go through Util.CheckForNullableInteger rather than a cast,
            // unlike every other column here.
            TPP_REP_Id_FreightBill = Util.CheckForNullableInteger(dr[nameof(TPP_REP_Id_FreightBill)]);
            TPP_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr[nameof(TPP_REP_Id_PackageLabel)]);
            TPP_REP_Id_SortLabel = Util.CheckForNullableInteger(dr[nameof(TPP_REP_Id_SortLabel)]);
            TPP_Active = (bool)dr[nameof(TPP_Active)];
        }

        public override System.Data.DataSet GetAll(int OFF_Id)
        {
            return _cache.GetTerminalPrintingPlaces(OFF_Id, null, null);
        }

        public override System.Data.DataSet GetSingle(int OFF_Id, int id)
        {
            // Leaves the parent argument null and passes only the id.
            return _cache.GetTerminalPrintingPlaces(OFF_Id, null, id);
        }

        public override System.Data.DataSet GetAll(int OFF_Id, string parentKey)
        {
            // Util.IntegerOrZero turns parentKey into an int, which goes in the parent slot while
            // the id slot stays null. For example, a converted parent of 7 yields
            // GetTerminalPrintingPlaces(OFF_Id, 7, null).
            int parentId = Util.IntegerOrZero(parentKey);
            return _cache.GetTerminalPrintingPlaces(OFF_Id, parentId, null);
        }
    }
}
