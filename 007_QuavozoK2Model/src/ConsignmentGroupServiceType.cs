/*
 * Holds one service-type entry of a consignment group, read from a DataRow by Load with direct
 * casts, so every listed column must be present and non-null or the read throws.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ConsignmentGroupServiceType : ModelBase
    {
        #region Properties

        public int CGS_Id { get; set; }
        public int CGS_CGR_Id { get; set; }
        public int CGS_PST_Id { get; set; }
        public int CGS_Order { get; set; }
        public DateTime CGS_StartTime { get; set; }
        public DateTime CGS_EndTime { get; set; }

        #endregion

        #region mtd

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CGS_Id = (int)dr["CGS_Id"];
            CGS_CGR_Id = (int)dr["CGS_CGR_Id"];
            CGS_PST_Id = (int)dr["CGS_PST_Id"];
            CGS_Order = (int)dr["CGS_Order"];
            CGS_StartTime = (DateTime)dr["CGS_StartTime"];
            CGS_EndTime = (DateTime)dr["CGS_EndTime"];
        }

        #endregion

        /// <summary>
        /// Both times default to DateTime.Today, which is midnight of the current local date, until
        /// Load replaces them.
        /// </summary>
        public ConsignmentGroupServiceType()
            : base()
        {
            CGS_StartTime = DateTime.Today;
            CGS_EndTime = DateTime.Today;
        }
    }
}
