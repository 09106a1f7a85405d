/*
 * Holds a notification type with links to two message types and a PAT id. LoadAsSearchResult reads
 * the list columns, and Load calls it and then adds the links and the internet flag.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class NotificationType : ModelBase
    {
        public int NOT_Id { get; set; }

        public int NOT_MET_Id { get; set; }
        public int NOT_MET_Id_POD { get; set; }
        /// <summary>
        /// The property is declared nullable, yet the constructor sets it to 0. Load assigns it
        /// through CheckForNullInteger, the same call that fills the plain int fields, so neither
        /// path leaves it null.
        /// </summary>
        public int? NOT_PAT_Id { get; set; }

        public string NOT_Name { get; set; }

        public bool NOT_AvailInternet { get; set; }

        public bool NOT_Active { get; set; }

        public int SortOrder { get; set; }

        public NotificationType()
        {
            NOT_Name = string.Empty;
            NOT_Active = true;
            NOT_MET_Id = 0;
            NOT_PAT_Id = 0;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            NOT_Id = (int)dr["NOT_Id"];
            NOT_Name = dr["NOT_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["NOT_Default"]);
            NOT_Active = (bool)dr["NOT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            NOT_MET_Id = Util.CheckForNullInteger(dr["NOT_MET_Id"]);
            NOT_MET_Id_POD = Util.CheckForNullInteger(dr["NOT_MET_Id_POD"]);
            NOT_PAT_Id = Util.CheckForNullInteger(dr["NOT_PAT_Id"]);
            NOT_AvailInternet = Convert.ToBoolean(dr["NOT_AvailInternet"]);
        }
    }
}
