/*
 * Holds one tariff record and fills it from a DataRow at two depths. LoadAsSearchResult reads the
 * id, name and active columns. Load calls it first and then reads the rest, so a row passed to
 * Load must carry both sets of columns.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class Tariff : ModelBase
    {
        #region Properties

        public Int32 TAR_Id { get; set; }
        public Int32 TAR_TCO_Id { get; set; }
        public Int32 TAR_Order { get; set; }
        public String TAR_Code { get; set; }
        public String TAR_Name { get; set; }
        public String TAR_Descr { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Strings start empty instead of null, and IsActive starts true, so a tariff built in code
        /// before any load has usable values.
        /// </summary>
        public Tariff()
        {
            TAR_Code = string.Empty;
            TAR_Name = string.Empty;
            TAR_Descr = string.Empty;

            IsActive = true;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            // Each column is cast directly. A missing column throws from the DataRow indexer, and
            // a DBNull value throws InvalidCastException instead of becoming a default.
            OFF_Id = (Int32)dr["OFF_Id"];
            TAR_Id = (Int32)dr["TAR_Id"];
            TAR_Name = (String)dr["TAR_Name"];
            IsActive = (Boolean)dr["TAR_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TAR_TCO_Id = (Int32)dr["TAR_TCO_Id"];
            TAR_Order = (Int32)dr["TAR_Order"];
            TAR_Code = (String)dr["TAR_Code"];
            TAR_Descr = (String)dr["TAR_Descr"];
        }

        #endregion
    }
}
