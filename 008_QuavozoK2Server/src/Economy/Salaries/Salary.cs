using System.Data;

using Quavozo.K2.Model.Economy.Salaries;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Salaries {
	
	/// <summary>
	/// Server-side access to salary data. Every call passes OFF_Id first, so each stored procedure
	/// works within one office.
	/// </summary>
	public class Salary : DatabaseAccess {
		
		/// <summary>
		/// Returns DataSet with all salaries information and control data from the specified period.
		/// </summary>
		public DataSet SearchSalaries(int OFF_Id, Model.Economy.Salaries.Salary.SearchModes SearchMode, string SearchKey, System.DateTime DateFrom, System.DateTime DateTo) {
			// A SearchMode value with no case below leaves modeText null, and the procedure then
			// receives a null search mode.
			string modeText = null;
			switch (SearchMode) {
				case Model.Economy.Salaries.Salary.SearchModes.EmpFirstName:
					modeText = "EMPFIRSTNAME"; 
					break;
				case Model.Economy.Salaries.Salary.SearchModes.EmpLastName:
					modeText = "EMPLASTNAME"; 
					break;
				case Model.Economy.Salaries.Salary.SearchModes.SAP_Id:
					modeText = "SAPID"; 
					break;
				// The AllInDateSpan mode is the one that relies on DateFrom and DateTo rather than
				// on SearchKey.
				case Model.Economy.Salaries.Salary.SearchModes.AllInDatespan:
					modeText = "ALLINDATESPAN"; 
					break;
			}

			// Dates pass through NullIfZeroOrEmpty, so an unset DateTime value reaches the
			// procedure as no date at all and not as a literal minimum date.
			return this.ExecuteDataSet("k2_sal_search_salaries", new object [] { 
				"OFF_Id", OFF_Id,
				"SearchMode", modeText,
				"SearchKey", SearchKey,
				"DateFrom", NullIfZeroOrEmpty(DateFrom),
				"DateTo", NullIfZeroOrEmpty(DateTo)
			});
		}
		
		/// <summary>
		/// Delete salary information. Irreversible.
		/// </summary>
		public bool DeleteSalary(int OFF_Id, int SPI_Id) {
			// Deleting cannot be undone. Call CheckDeleteSalary first if the UI needs to know
			// whether the delete is allowed.
			return ExecuteNonQuery("k2_sal_delete_salary", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			});
		}

		/// <summary>
		/// Delete salary information for whole period. Irreversible.
		/// </summary>
		public bool DeleteSalaryPeriod(int OFF_Id, int SAP_Id) {
			// This removes the salary information of the whole period. CheckDeletePeriod is the
			// matching pre-check.
			return ExecuteNonQuery("k2_sal_delete_salary_period", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id
			});
		}

		/// <summary>
		/// Returns DataSet with salary information for the specified salary.
		/// </summary>
		public DataSet GetSalaryInformation(int OFF_Id, int SPI_Id) {
			return ExecuteDataSet("k2_sal_get_salary_information", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			});
		}


		/// <summary>
		/// Returns DataSet with salary period information for the current period or all periods.
		/// </summary>
		public DataSet GetSalaryPeriods(int OFF_Id, bool AllPeriods) {
			// When AllPeriods is false, only the current period is returned.
			return ExecuteDataSet("k2_sal_get_salary_periods", new object [] { 
				"OFF_Id", OFF_Id,
				"AllPeriods", AllPeriods
			});
		}
		
		/// <summary>
		/// CheckDeletePeriod
		/// </summary>
		public bool CheckDeletePeriod(int OFF_Id, int SAP_Id) {
			// A null or DBNull scalar from the procedure is turned into a bool by
			// Util.CheckForNullBool, so a missing answer does not throw here.
			return Util.CheckForNullBool(ExecuteScalar("k2_sal_check_delete_period", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id
			}));
		}


		/// <summary>
		/// CheckDeleteSalary
		/// </summary>
		public bool CheckDeleteSalary(int OFF_Id, int SPI_Id) {
			// This is the salary-level counterpart of CheckDeletePeriod and reads a scalar in the
			// same way.
			return Util.CheckForNullBool(ExecuteScalar("k2_sal_check_delete_salary", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			}));
		}


		/// <summary>
		/// Close salary period
		/// </summary>
		public bool CloseSalaryPeriod(int OFF_Id, int SAP_Id) {
			// Closing and opening a period are separate procedures. Only opening records the user,
			// through USR_Id.
			return ExecuteNonQuery("k2_sal_close_salary_period", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id
			});
		}


		/// <summary>
		/// Open salary period
		/// </summary>
		public bool OpenSalaryPeriod(int OFF_Id, int SAP_Id, int USR_Id) {
			// USR_Id is passed so the procedure can tie the reopened period to a user.
			return ExecuteNonQuery("k2_sal_open_salary_period", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id,
				"USR_Id", USR_Id
			});
		}


		/// <summary>
		/// CreateSalaryCreditRows
		/// </summary>
		public bool CreateSalaryCreditRows(int OFF_Id, int SPI_Id) {
			// This works per salary (SPI_Id), not per period.
			return ExecuteNonQuery("k2_sal_create_salary_credit_rows", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			});
		}


		/// <summary>
		/// CreateSalaryPeriod
		/// </summary>
		public int CreateSalaryPeriod(int OFF_Id, System.DateTime StartDate, System.DateTime EndDate) {
            // The scalar result is read as the new period id. A null result goes through
            // Util.CheckForNullInteger instead of being cast directly.
            return Util.CheckForNullInteger(ExecuteScalar("k2_sal_create_salary_period", new object[] { 
				"OFF_Id", OFF_Id,
				"StartDate", StartDate,
				"EndDate", EndDate
			}));
		}


		/// <summary>
		/// Gets holiday information for calculating holiday pay, holiday compensation
		/// and holiday outside pay.
		/// </summary>
		public DataSet GetHolidayInformation(int OFF_Id) {
			return ExecuteDataSet("k2_sal_get_holiday_information", new object [] { 
				"OFF_Id", OFF_Id
			});
		}


		/// <summary>
		/// Gets employee progressive taxes.
		/// </summary>
		public DataSet GetEmployeeProgressiveTaxes(int OFF_Id, int EMP_Id) {
			return ExecuteDataSet("k2_sal_get_employee_progressive_taxes", new object [] { 
				"OFF_Id", OFF_Id,
				"EMP_Id", EMP_Id
			});
		}


		/// <summary>
		/// Gets employee schedule.
		/// </summary>
		public DataSet GetEmployeeSchedule(int OFF_Id, int EMP_Id) {
			return ExecuteDataSet("k2_sal_get_employee_schedule", new object [] { 
				"OFF_Id", OFF_Id,
				"EMP_Id", EMP_Id
			});
		}


		/// <summary>
		/// Gets working sessions for the specified office and employee for the complete period. Note, periods for OFF and EMP could be different
		/// if the employee works for a different company than the company which is beeing calculated.
		/// </summary>
		public DataSet GetWorkingSessions(int OFF_Id, int EMP_OFF_Id, int EMP_Id, int SAP_Id) {
			// EMP_OFF_Id may differ from OFF_Id. The employee can belong to another office, and
			// its periods may not line up with the periods of the office being calculated.
			return ExecuteDataSet("k2_sal_get_working_sessions", new object [] { 
				"OFF_Id", OFF_Id,
				"EMP_OFF_Id", EMP_OFF_Id,
				"EMP_Id", EMP_Id,
				"SAP_Id", SAP_Id
			});
		}


		/// <summary>
		/// Gets period data for the specified salary period.
		/// </summary>
		public DataSet GetPeriodData(int OFF_Id, int SAP_Id) {
			return ExecuteDataSet("k2_sal_get_period_data", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id
			});
		}


		/// <summary>
		/// Gets total generated employee income for the current salary period and all time up to the end of this salary period.
		/// </summary>
		public decimal GetGeneratedIncome(int OFF_Id, int SPI_Id) {
            // This returns a single decimal scalar. A null result goes through
            // Util.CheckForNullDecimal and is not cast directly.
            return Util.CheckForNullDecimal(ExecuteScalar("k2_sal_get_generated_income", new object[] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			}));
		}


		/// <summary>
		/// Gets employee data useful for calculating employee salaries.
		/// </summary>
		public DataSet GetEmployeeData(int OFF_Id, int EMP_Id) {
			return ExecuteDataSet("k2_sal_get_employee_data", new object [] { 
				"OFF_Id", OFF_Id,
				"EMP_Id", EMP_Id
			});
		}


		/// <summary>
		/// Gets currently employed employees for this period.
		/// Employees are considered currently employed when their ActiveTo or 
		/// EmploymentTo dates are either NULL or later than this period starts
		/// (allows loads of old data to be loaded into current period without
		/// removing some employees). We ignore the fact that employees could be
		/// removed from a current and new period because their ActiveTo and 
		/// EmploymentTo dates are too restrictive. OFF_Id office might not be the
		/// same as the employee's office (if an employee switches offices).
		/// </summary>
		public DataSet GetEmployeesForPeriod(int OFF_Id, int SAP_Id) {
			// Filtering by ActiveTo and EmploymentTo happens in the procedure. This method only
			// forwards the office and the period.
			return ExecuteDataSet("k2_sal_get_employees_for_period", new object [] { 
				"OFF_Id", OFF_Id,
				"SAP_Id", SAP_Id
			});
		}


		/// <summary>
		/// Gets DataSet for rendering report for the salary with salary period dates,
		/// the company name, the employee name and the salary information.
		/// </summary>
		public DataSet GetReportForSalary(int OFF_Id, int SPI_Id) {
            return this.ExecuteDataSet("k2_sal_get_report_for_salary", new object[] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id
			});
		}


		/// <summary>
		/// Saves SPI information. NOTE!!! Invalid data will not be checked for invalid 
		/// references, meaning that we have 
		/// needed references to external table references such as salary agreement 
		/// because otherwise we can not say what agreement 
		/// and other information is valid at any particular time. Most of data required
		/// to be stored in this table is to improve performance and storage size.
		/// </summary>
		public int SaveSPI(int OFF_Id, int SPI_Id, int SPI_SAP_Id, int SPI_EMP_Id, int SPI_SAA_Id, string SPI_Info, string SPI_AgreementName, decimal SPI_AgreementMonthHours, decimal SPI_AgreementOverTimeFactor, decimal SPI_AgreementUnderTimeFactor, decimal SPI_AgreementPensionFactor, decimal SPI_AgreementUnemploymentFactor, decimal SPI_MaxNormalHours, decimal SPI_GenIncome, decimal SPI_DeliveryCount, decimal SPI_HourSalary, decimal SPI_BaseSalary, decimal SPI_BalancedOverTime, decimal SPI_BalancedUnderTime, decimal SPI_OverTimeValue, decimal SPI_UnderTimeValue, decimal SPI_PensionFee, decimal SPI_UnemploymentFee, decimal SPI_BonusCompensation, decimal SPI_BonusCompHours, decimal SPI_BonusCompValue, decimal SPI_WorkTypesValue, decimal SPI_AddTimeValue, decimal SPI_CommissionValue, decimal SPI_ProgressiveTaxValue, decimal SPI_GrossSalary, decimal SPI_TaxAdjustment, decimal SPI_NetSalary) {
			// The agreement values (name, hours, factors) are copied into the salary row itself.
			// The row then stays readable even after the agreement changes. The scalar result is
			// used as the row id.
			return Util.CheckForNullInteger(ExecuteScalar("k2_sal_save_spi", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPI_SAP_Id", SPI_SAP_Id,
				"SPI_EMP_Id", SPI_EMP_Id,
				"SPI_SAA_Id", SPI_SAA_Id,
				"SPI_Info", SPI_Info,
				"SPI_AgreementName", SPI_AgreementName,
				"SPI_AgreementMonthHours", SPI_AgreementMonthHours,
				"SPI_AgreementOverTimeFactor", SPI_AgreementOverTimeFactor,
				"SPI_AgreementUnderTimeFactor", SPI_AgreementUnderTimeFactor,
				"SPI_AgreementPensionFactor", SPI_AgreementPensionFactor,
				"SPI_AgreementUnemploymentFactor", SPI_AgreementUnemploymentFactor,
				"SPI_MaxNormalHours", SPI_MaxNormalHours,
				"SPI_GenIncome", SPI_GenIncome,
				"SPI_DeliveryCount", SPI_DeliveryCount,
				"SPI_HourSalary", SPI_HourSalary,
				"SPI_BaseSalary", SPI_BaseSalary,
				"SPI_BalancedOverTime", SPI_BalancedOverTime,
				"SPI_BalancedUnderTime", SPI_BalancedUnderTime,
				"SPI_OverTimeValue", SPI_OverTimeValue,
				"SPI_UnderTimeValue", SPI_UnderTimeValue,
				"SPI_PensionFee", SPI_PensionFee,
				"SPI_UnemploymentFee", SPI_UnemploymentFee,
				"SPI_BonusCompensation", SPI_BonusCompensation,
				"SPI_BonusCompHours", SPI_BonusCompHours,
				"SPI_BonusCompValue", SPI_BonusCompValue,
				"SPI_WorkTypesValue", SPI_WorkTypesValue,
				"SPI_AddTimeValue", SPI_AddTimeValue,
				"SPI_CommissionValue", SPI_CommissionValue,
				"SPI_ProgressiveTaxValue", SPI_ProgressiveTaxValue,
				"SPI_GrossSalary", SPI_GrossSalary,
				"SPI_TaxAdjustment", SPI_TaxAdjustment,
				"SPI_NetSalary", SPI_NetSalary
			}));
		}


		/// <summary>
		/// Saves SPP information.
		/// </summary>
		public bool SaveSPP(int OFF_Id, int SPI_Id, decimal SPP_StartRange, decimal SPP_ProgressiveTaxFactor, decimal SPP_Value) {
			// This stores one progressive tax band (start of range, factor, value) for the salary.
			// It is called once per band.
			return ExecuteNonQuery("k2_sal_save_spp", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPP_StartRange", SPP_StartRange,
				"SPP_ProgressiveTaxFactor", SPP_ProgressiveTaxFactor,
				"SPP_Value", SPP_Value
			});
		}


		/// <summary>
		/// Save SAR information.
		/// </summary>
		public bool SaveSAR(int OFF_Id, int SPI_Id, int SAR_Order, System.DateTime SAR_Date, string SAR_Comment, System.DateTime SAR_StartTime, System.DateTime SAR_EndTime, decimal SAR_Lunch, decimal SAR_Hours, decimal SAR_OverUnder, bool SAR_InvalidAbsence) {
			// Start and end times go through NullIfNewDateElseTime, so an unset time is sent as
			// DBNull and not as a default DateTime.
			return ExecuteNonQuery("k2_sal_save_sar", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SAR_Order", SAR_Order,
				"SAR_Date", SAR_Date,
				"SAR_Comment", SAR_Comment,
				"SAR_StartTime", NullIfNewDateElseTime(SAR_StartTime),
				"SAR_EndTime", NullIfNewDateElseTime(SAR_EndTime),
				"SAR_Lunch", SAR_Lunch,
				"SAR_Hours", SAR_Hours,
				"SAR_OverUnder", SAR_OverUnder,
				"SAR_InvalidAbsence", SAR_InvalidAbsence
			});
		}


		/// <summary>
		/// Saves SPC information.
		/// </summary>
		public bool SaveSPC(int OFF_Id, int SPI_Id, decimal SPC_StartRange, decimal SPC_CommissionFactor, decimal SPC_Value) {
			// This stores one commission band for the salary, in the same layout as SaveSPP.
			return ExecuteNonQuery("k2_sal_save_spc", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPC_StartRange", SPC_StartRange,
				"SPC_CommissionFactor", SPC_CommissionFactor,
				"SPC_Value", SPC_Value
			});
		}


		/// <summary>
		/// Saves SWO information.
		/// </summary>
		public bool SaveSWO(int OFF_Id, int SPI_Id, int SWO_WeekNo, decimal SWO_Hours) {
			// This stores hours per week number for the salary, one call per week.
			return ExecuteNonQuery("k2_sal_save_swo", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SWO_WeekNo", SWO_WeekNo,
				"SWO_Hours", SWO_Hours
			});
		}


		/// <summary>
		/// Saves SPA information.
		/// </summary>
		public bool SaveSPA(int OFF_Id, int SPI_Id, string SPA_Name, decimal SPA_Hours, decimal SPA_Addition, decimal SPA_Value, bool SPA_UsePercent) {
			// When SPA_UsePercent is set, SPA_Addition is treated as a percentage by the procedure
			// rather than as an amount.
			return this.ExecuteNonQuery("k2_sal_save_spa", new object[] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPA_Name", SPA_Name,
				"SPA_Hours", SPA_Hours,
				"SPA_Addition", SPA_Addition,
				"SPA_Value", SPA_Value,
                "SPA_UsePercent", SPA_UsePercent
			});
		}


		/// <summary>
		/// Saves SPW information.
		/// </summary>
		public bool SaveSPW(int OFF_Id, int SPI_Id, string SPW_Name, decimal SPW_Hours, decimal SPW_SalaryFactor, decimal SPW_Value) {
			return ExecuteNonQuery("k2_sal_save_spw", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPW_Name", SPW_Name,
				"SPW_Hours", SPW_Hours,
				"SPW_SalaryFactor", SPW_SalaryFactor,
				"SPW_Value", SPW_Value
			});
		}


		/// <summary>
		/// Saves SPS information.
		/// </summary>
		public bool SaveSPS(int OFF_Id, int SPI_Id, int SPS_Weekday, System.DateTime SPS_StartWork, System.DateTime SPS_EndWork, decimal SPS_LunchHours, bool SPS_Generated) {
			// This stores one schedule line per weekday. The times are normalised the same way as
			// in SaveSAR.
			return ExecuteNonQuery("k2_sal_save_sps", new object [] { 
				"OFF_Id", OFF_Id,
				"SPI_Id", SPI_Id,
				"SPS_Weekday", SPS_Weekday,
				"SPS_StartWork", NullIfNewDateElseTime(SPS_StartWork),
				"SPS_EndWork", NullIfNewDateElseTime(SPS_EndWork),
				"SPS_LunchHours", SPS_LunchHours,
				"SPS_Generated", SPS_Generated
			});
		}


		/// <summary>
		/// Returns dbnull if date value is new date. For dates up to 1753-1-1 or from 9999-12-31 on, 1900-1-1 with the time only is returned (the database does not accept all dates).
		/// </summary>
		private object NullIfNewDateElseTime(System.DateTime dat) {
			// A default(DateTime) value, which Convert.ToDateTime(null) yields, means the value
			// was never set, so DBNull is sent.
			if (dat == System.Convert.ToDateTime(null)) 
				return System.DBNull.Value;
			// Dates at or before the 1753 lower bound keep only their time of day, moved onto
			// 1900-01-01. For example, 0001-01-01 08:30 becomes 1900-01-01 08:30.
			if (dat <= System.Convert.ToDateTime("1753-01-01")) 
				return new System.DateTime(1900,1,1, dat.Hour, dat.Minute, dat.Second);
			// Dates at or after 9999-12-31 are clamped the same way, so only the time of day is
			// stored.
			if (dat >= System.Convert.ToDateTime("9999-12-31")) 
				return new System.DateTime(1900,1,1, dat.Hour, dat.Minute, dat.Second);
			// Any other date is passed through unchanged, with its date part kept.
			return dat;
			
		}
	}
}
