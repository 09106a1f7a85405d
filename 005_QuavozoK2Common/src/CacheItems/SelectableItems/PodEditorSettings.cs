/*
 * Represents one PodEditorSettings row as a selectable item. Id, name, default and active flags
 * map onto base-class members, and only the description has its own field. GetAll and GetSingle
 * share one cache call and differ only by passing null or a given id; Load fills every property
 * from a DataRow.
 */
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PodEditorSettings.</summary>
    [DataContract]
    public class PodEditorSettings : SelectableItem
    {
        private string _PSE_Descr;

        public int PSE_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PSE_Id"); } } }
        public string PSE_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PSE_Name"); } } }
        public string PSE_Descr { get { return _PSE_Descr; } set { if (_PSE_Descr != value) { _PSE_Descr = value; OnPropertyChanged("PSE_Descr"); } } }
        /// <summary>
        /// PSE_Default and PSE_Active share the base Default and Active members, so a change made
        /// through either name lands in the same value.
        /// </summary>
        public bool PSE_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("PSE_Default"); } } }
        public bool PSE_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("PSE_Active"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPodEditorSettings(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPodEditorSettings(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PSE_Id = (int)dr["PSE_Id"];
            PSE_Name = (string)dr["PSE_Name"];
            // A DBNull description throws on the string cast instead of loading null, and the
            // fields assigned before it stay changed.
            PSE_Descr = (string)dr["PSE_Descr"];
            PSE_Default = (bool)dr["PSE_Default"];
            PSE_Active = (bool)dr["PSE_Active"];
        }
    }
}
