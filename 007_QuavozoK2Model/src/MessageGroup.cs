/*
 * Holds a message group and its message types in Rows. Rows is an ObservableCollection, so
 * subscribers are told when items are added or removed. Load only repeats LoadAsSearchResult, and
 * Rows is never filled from the row.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;

namespace Quavozo.K2.Model
{
    public class MessageGroup : ModelBase
    {
        public int MEG_Id { get; set; }

        public string MEG_Name { get; set; }

        /// <summary>
        /// The setter is public. Replacing the collection leaves anyone subscribed to the old
        /// instance without further notifications.
        /// </summary>
        public ObservableCollection<MessageType> Rows { get; set; }

        public bool MEG_Active { get; set; }

        public int SortOrder { get; set; }

        public MessageGroup()
        {
            MEG_Name = string.Empty;
            MEG_Active = true;
            Rows = new ObservableCollection<MessageType>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            MEG_Id = (int)dr["MEG_Id"];
            MEG_Name = dr["MEG_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["MEG_Default"]);
            MEG_Active = (bool)dr["MEG_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
