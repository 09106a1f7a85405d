/*
 * Maps a consignment group from a DataRow into a model object in two depths. LoadAsSearchResult
 * fills the identifying columns, and Load calls it first and then adds the remaining scalar
 * columns. The ConsignmentGroupServiceTypes list is never filled here: it starts empty and nothing
 * in this class adds to it.
 */
using System.Data;
using System.Collections.Generic;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ConsignmentGroup : ModelBase
    {
        #region Properties

        public int CGR_Id { get; set; }
        public int CGR_PST_Id { get; set; }
        public int CGR_PCA_Id { get; set; }
        public string CGR_Name { get; set; }
        public int CGR_TimespanMinutes { get; set; }
        public bool CGR_CreditFinalShipmentWithCompletePodOnly { get; set; }
        public List<ConsignmentGroupServiceType> ConsignmentGroupServiceTypes { get; set; }

        #endregion

        #region ctr & mtd

        public ConsignmentGroup()
            : base()
        {
            CGR_Name = string.Empty;
            ConsignmentGroupServiceTypes = new List<ConsignmentGroupServiceType>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CGR_Id = (int)dr["CGR_Id"];
            CGR_Name = (string)dr["CGR_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // These two ids go through Util.CheckForNullInteger, while the id, name, timespan and
            // flag use direct casts that throw InvalidCastException when the column holds DBNull.
            CGR_PST_Id = Util.CheckForNullInteger(dr["CGR_PST_Id"]);
            CGR_PCA_Id = Util.CheckForNullInteger(dr["CGR_PCA_Id"]);
            CGR_TimespanMinutes = (int)dr["CGR_TimespanMinutes"];
            CGR_CreditFinalShipmentWithCompletePodOnly = (bool)dr["CGR_CreditFinalShipmentWithCompletePodOnly"];
        }

        #endregion
    }
}
