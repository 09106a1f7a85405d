/*
 * Describes one PodEditorColumnControl row. Id, name and order come from base-class members, while
 * the two linked ids, control name, format, read-only flag, width and visibility sit in private
 * fields declared here. GetAll and GetSingle both call GetPodEditorColumnControls, passing null
 * for all rows or an id for one, and Load copies the row's eleven columns into the item.
 */
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PodEditorColumnControl.</summary>
    [DataContract]
    public class PodEditorColumnControl : SelectableItem
    {
        /// <summary>
        /// These backing fields hold values with no base-class counterpart. They keep their
        /// defaults (0, null, false) until Load or a setter assigns them.
        /// </summary>
        private int _PCT_GAL_Id;
        private int _PCT_GCC_Id;
        private string _PCT_ControlName;
        private string _PCT_Format;
        private bool _PCT_ReadOnly;
        private int _PCT_Width;
        private bool _PCT_Visible;

        public int PCT_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PCT_Id"); } } }
        /// <summary>
        /// Setters compare before they assign, so a value equal to the current one raises no PCT_
        /// notification.
        /// </summary>
        public int PCT_GAL_Id { get { return _PCT_GAL_Id; } set { if (_PCT_GAL_Id != value) { _PCT_GAL_Id = value; OnPropertyChanged("PCT_GAL_Id"); } } }
        public int PCT_GCC_Id { get { return _PCT_GCC_Id; } set { if (_PCT_GCC_Id != value) { _PCT_GCC_Id = value; OnPropertyChanged("PCT_GCC_Id"); } } }
        public string PCT_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PCT_Name"); } } }
        /// <summary>
        /// String != compares contents, so a different string instance with the same text counts as
        /// unchanged.
        /// </summary>
        public string PCT_ControlName { get { return _PCT_ControlName; } set { if (_PCT_ControlName != value) { _PCT_ControlName = value; OnPropertyChanged("PCT_ControlName"); } } }
        public string PCT_Format { get { return _PCT_Format; } set { if (_PCT_Format != value) { _PCT_Format = value; OnPropertyChanged("PCT_Format"); } } }
        public bool PCT_ReadOnly { get { return _PCT_ReadOnly; } set { if (_PCT_ReadOnly != value) { _PCT_ReadOnly = value; OnPropertyChanged("PCT_ReadOnly"); } } }
        public int PCT_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("PCT_Order"); } } }
        public int PCT_Width { get { return _PCT_Width; } set { if (_PCT_Width != value) { _PCT_Width = value; OnPropertyChanged("PCT_Width"); } } }
        public bool PCT_Visible { get { return _PCT_Visible; } set { if (_PCT_Visible != value) { _PCT_Visible = value; OnPropertyChanged("PCT_Visible"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPodEditorColumnControls(OFF_Id, null); }
        /// <summary>
        /// Passes the id where GetAll passes null, and still returns a DataSet rather than a single
        /// row.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPodEditorColumnControls(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            // Each cast unboxes or casts a reference without any conversion. A DBNull throws
            // InvalidCastException, so PCT_ControlName and PCT_Format must hold text in the row
            // even though they are strings.
            OFF_Id = (int)dr["OFF_Id"];
            PCT_Id = (int)dr["PCT_Id"];
            PCT_GAL_Id = (int)dr["PCT_GAL_Id"];
            PCT_GCC_Id = (int)dr["PCT_GCC_Id"];
            PCT_Name = (string)dr["PCT_Name"];
            PCT_ControlName = (string)dr["PCT_ControlName"];
            PCT_Format = (string)dr["PCT_Format"];
            PCT_ReadOnly = (bool)dr["PCT_ReadOnly"];
            // PCT_Order shares the base Order member, so this column and Order are one value.
            PCT_Order = (int)dr["PCT_Order"];
            PCT_Width = (int)dr["PCT_Width"];
            PCT_Visible = (bool)dr["PCT_Visible"];
        }
    }
}
