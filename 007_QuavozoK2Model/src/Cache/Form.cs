/*
 * Cache item for a form row; the DataRow constructor goes through Load to LoadAsSearchResult,
 * which fills the inherited OFF_Id, Id and Name and the form's description and FOS_Id.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Form : CacheItemModelBase
    {
        #region Public Property
        public string FOR_Descr { get; set; }
        public int FOS_Id { get; set; }

        #endregion

        #region Constructor
        public Form()
        {

        }
        public Form(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["FOR_Id"];
            Name = (string)dr["FOR_Name"];
            FOR_Descr = (string)dr["FOR_Descr"];
            // FOS_Id is a plain int yet read through Util.CheckForNullInteger, while FOR_Descr is
            // a direct string cast that throws on DBNull.
            FOS_Id = Util.CheckForNullInteger(dr["FOS_Id"]);
        }

        #endregion

        #region From ILoad

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
