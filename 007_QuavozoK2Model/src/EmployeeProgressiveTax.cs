/*
 * Holds one progressive tax bracket for an employee, a range start and a factor, filled from a
 * DataRow by Load, which calls LoadAsSearchResult for OFF_Id and then reads the bracket's ids and
 * decimals with direct casts.
 */
using Quavozo.K2.Model;
using System;
using System.Data;


namespace Quavozo.K2.Model
{
    public class EmployeeProgressiveTax : ModelBase
    {
        /// <summary>
        /// Load never sets this; the employee id read from the row goes into EPT_EMP_Id instead.
        /// </summary>
        public Int32 EMP_Id { get; set; }
        public Int32 EPT_Id { get; set; }
        public Int32 EPT_EMP_Id { get; set; }
        public decimal EPT_StartRange { get; set; }
        public decimal EPT_ProgressiveTaxFactor { get; set; }
        /// <summary>
        /// A new bracket starts at 10000 with a factor of 0.25, whatever the current culture.
        /// </summary>
        public EmployeeProgressiveTax()
        {
            EPT_StartRange = decimal.Parse("10000");
            EPT_ProgressiveTaxFactor = 0.25m;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            this.OFF_Id = (int)dr["OFF_Id"];
            this.EPT_Id = (int)dr["EPT_Id"];
            this.EPT_EMP_Id = (int)dr["EPT_EMP_Id"];
            this.EPT_StartRange = (decimal)dr["EPT_StartRange"];
            this.EPT_ProgressiveTaxFactor = (decimal)dr["EPT_ProgressiveTaxFactor"];
        }
    }
}
