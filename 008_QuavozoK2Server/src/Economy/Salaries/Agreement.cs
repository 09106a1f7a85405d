/*
 * Wraps the stored procedures behind salary agreements for one office. Every method forwards its
 * arguments to a k2_saa_ procedure through the inherited ExecuteDataSet, ExecuteNonQuery or
 * ExecuteScalar helpers and returns their result unchanged or barely converted. Parameters travel
 * as a flat object array of alternating name and value entries, and OFF_Id is always the first
 * pair. Reads return DataSets, updates and deletes return the helper's bool, and the save methods
 * return the procedure's scalar after passing it through Util.CheckForNullInteger. The class keeps
 * no state between calls, so methods can be called in any order.
 */
using System;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;

namespace Quavozo.K2.Server.Economy.Salaries
{
    /// <summary>
    /// Adds no fields to DatabaseAccess, so the office is chosen on each call through OFF_Id rather
    /// than held by the instance.
    /// </summary>
    public class Agreement: DatabaseAccess
    {
        /// <summary>
        /// Needs no agreement id: only OFF_Id is sent, and the DataSet is returned without looking
        /// at its tables.
        /// </summary>
        public DataSet GetAllReports(Int32 OFF_Id)
        {
            return this.ExecuteDataSet("k2_saa_get_all_reports",new object[]{"OFF_Id",OFF_Id});
        }
        /// <summary>
        /// ShowInactive is forwarded as is; which rows it lets through is decided inside
        /// k2_saa_get_all, not here.
        /// </summary>
        public DataSet GetAll(Int32 OFF_Id, bool ShowInactive)
        {
            return this.ExecuteDataSet("k2_saa_get_all", new object[] { "OFF_Id", OFF_Id, "ShowInactive", ShowInactive});
        }

        /// <summary>
        /// Sends both the office and the agreement id; the returned DataSet is not checked for
        /// tables or rows before it goes back to the caller.
        /// </summary>
        public DataSet GetAllSingle(Int32 OFF_Id, Int32 SAA_Id)
        {
            return this.ExecuteDataSet("k2_saa_get_all_single", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id});
        }

        /// <summary>
        /// Sends only the two ids; any effect on the office's other agreements is left to
        /// k2_saa_set_default.
        /// </summary>
        public bool SetDefault(Int32 OFF_Id, Int32 SAA_Id)
        {
            return this.ExecuteNonQuery("k2_saa_set_default",new object[]{"OFF_Id",OFF_Id,"SAA_Id",SAA_Id});
        }

        /// <summary>
        /// The new active state goes as SAA_Active; the result is whatever ExecuteNonQuery reports.
        /// </summary>
        public bool SetActive(Int32 OFF_Id, Int32 SAA_Id, bool SAA_Active)
        {
            return this.ExecuteNonQuery("k2_saa_set_active", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id, "SAA_Active", SAA_Active });
        }

        /// <summary>
        /// Sends all seventeen arguments to k2_saa_save as name/value pairs, each name string
        /// directly followed by its value, so adding a field means adding both entries together or
        /// every later pair shifts by one.
        /// </summary>
        public Int32 Save(Int32 OFF_Id
            , Int32 SAA_Id
            , Int32 SAA_REP_Id
            , Int32 SAA_REP_Id_Specification
            , String SAA_Name
            , String SAA_Descr
            , String SAA_PrePayText
            , String SAA_PostPayText
            , String SAA_NoWorkText
            , decimal SAA_MonthHours
            , Decimal SAA_OverTimeFactor
            , Decimal SAA_UnderTimeFactor
            , Decimal SAA_PensionFactor
            , Decimal SAA_UnemploymentFactor
            , Boolean SAA_BalanceWeekly
            , Boolean SAA_HourSalaryAgreement, 
            Boolean SAA_AdjustCommission)
        {
            // The scalar the procedure returns goes through Util.CheckForNullInteger, and that
            // integer is the method's result.
            return Quavozo.Utility.Util.CheckForNullInteger(this.ExecuteScalar("k2_saa_save", 
                new object[] { "OFF_Id",OFF_Id
                ,"SAA_Id",SAA_Id
                ,"SAA_REP_Id",SAA_REP_Id
                ,"SAA_REP_Id_Specification",SAA_REP_Id_Specification
                ,"SAA_Name",SAA_Name
                ,"SAA_Descr",SAA_Descr
                ,"SAA_PrePayText",SAA_PrePayText
                ,"SAA_PostPayText",SAA_PostPayText
                ,"SAA_NoWorkText",SAA_NoWorkText
                ,"SAA_MonthHours",SAA_MonthHours
                ,"SAA_OverTimeFactor",SAA_OverTimeFactor
                ,"SAA_UnderTimeFactor",SAA_UnderTimeFactor
                ,"SAA_PensionFactor",SAA_PensionFactor
                ,"SAA_UnemploymentFactor",SAA_UnemploymentFactor
                ,"SAA_BalanceWeekly",SAA_BalanceWeekly
                ,"SAA_HourSalaryAgreement",SAA_HourSalaryAgreement
                ,"SAA_AdjustCommission",SAA_AdjustCommission }));
        }

        /// <summary>
        /// Writes one SAP_ row that points at an agreement through SAP_SAA_Id; SAP_StartRange and
        /// SAP_ProgressiveTaxFactor are sent as decimals with no range check on this side.
        /// </summary>
        public Int32 SaveProgressiveTax(Int32 OFF_Id, Int32 SAP_Id, Int32 SAP_SAA_Id, decimal SAP_StartRange, decimal SAP_ProgressiveTaxFactor)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(this.ExecuteScalar("k2_saa_save_progressive_tax",
                new object[]{
                 "OFF_Id",OFF_Id
                ,"SAP_Id",SAP_Id
                ,"SAP_SAA_Id",SAP_SAA_Id
                ,"SAP_StartRange",SAP_StartRange
                ,"SAP_ProgressiveTaxFactor",SAP_ProgressiveTaxFactor
                }));
        }
        /// <summary>
        /// Same pattern for an SWS_ row: SWS_SAA_Id ties it to an agreement and SWS_WOT_Id to a
        /// worktype, while the numeric fields and the five Boolean flags are passed through
        /// untouched.
        /// </summary>
        public Int32 SaveWorktypeSalary(Int32 OFF_Id
            , Int32 SWS_Id
            , Int32 SWS_SAA_Id
            , Int32 SWS_WOT_Id
            , Decimal SWS_SalaryFactor
            , Int32 SWS_PrePayDays
            , Int32 SWS_PayDays
            , Decimal SWS_PrePayFactor
            , Decimal SWS_PostPayFactor
            , Int32 SWS_MinPrePayInterval
            , Int32 SWS_MinPayDaysInterval
            , Boolean SWS_CalPreDays
            , Boolean SWS_CalPayDays
            , Boolean SWS_CalMinPre
            , Boolean SWS_CalMinPay
            , Boolean SWS_UseSessionTimes)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(this.ExecuteScalar("k2_saa_save_worktype_salary",
                new object[]{
                 "OFF_Id",OFF_Id
                ,"SWS_Id",SWS_Id
                ,"SWS_SAA_Id",SWS_SAA_Id
                ,"SWS_WOT_Id",SWS_WOT_Id
                , "SWS_SalaryFactor",SWS_SalaryFactor
                , "SWS_PrePayDays",SWS_PrePayDays
                , "SWS_PayDays",SWS_PayDays
                , "SWS_PrePayFactor",SWS_PrePayFactor
                , "SWS_PostPayFactor",SWS_PostPayFactor
                , "SWS_MinPrePayInterval",SWS_MinPrePayInterval
                , "SWS_MinPayDaysInterval" ,SWS_MinPayDaysInterval
                , "SWS_CalPreDays" ,SWS_CalPreDays
                , "SWS_CalPayDays" ,SWS_CalPayDays
                , "SWS_CalMinPre" ,SWS_CalMinPre
                , "SWS_CalMinPay" ,SWS_CalMinPay
                , "SWS_UseSessionTimes" ,SWS_UseSessionTimes
                }));
        }

        /// <summary>
        /// Writes one SAC_ row linked to an agreement through SAC_SAA_Id, with a decimal start
        /// range and commission value.
        /// </summary>
        public Int32 SaveCommission(Int32 OFF_Id
            , Int32 SAC_Id
            , Int32 SAC_SAA_Id
            , Decimal SAC_StartRange
            , Decimal SAC_Commission)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(this.ExecuteScalar("k2_saa_save_commission",
                new object[]{
                 "OFF_Id",OFF_Id
                ,"SAC_Id",SAC_Id
                ,"SAC_SAA_Id",SAC_SAA_Id
                ,"SAC_StartRange",SAC_StartRange
                ,"SAC_Commission",SAC_Commission
                }));
        }

        /// <summary>
        /// Up is forwarded as the direction flag; this method does not check whether the agreement
        /// is already first or last.
        /// </summary>
        public bool ChangeOrder(Int32 OFF_Id, Int32 SAA_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_saa_change_order", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id, "Up", Up });
        }

        /// <summary>
        /// Unlike the supplier bill classes, this variant sends no direction flag, only the office
        /// id.
        /// </summary>
        public bool ChangeOrderAlpha(Int32 OFF_Id)
        {
            return this.ExecuteNonQuery("k2_saa_change_order_alpha", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Returns true only when the integer from k2_saa_check_delete is exactly 0; for example a
        /// result of 2 gives false. Delete below does not call this itself, so callers must ask
        /// first.
        /// </summary>
        public bool CheckDelete(Int32 OFF_Id, Int32 SAA_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_saa_check_delete", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id })) == 0;
        }

        /// <summary>
        /// Removes a single SAC_ row by its own id, not by the agreement it belongs to.
        /// </summary>
        public bool DeleteCommission(Int32 OFF_Id, Int32 SAC_Id)
        {
            return this.ExecuteNonQuery("k2_saa_delete_commission",new object[]{"OFF_Id", OFF_Id, "SAC_Id", SAC_Id});
        }

        /// <summary>
        /// Removes a single SAP_ row by its own id.
        /// </summary>
        public bool DeleteProgressiveTax(Int32 OFF_Id, Int32 SAP_Id)
        {
            return this.ExecuteNonQuery("k2_saa_delete_progressive_tax", new object[] { "OFF_Id", OFF_Id, "SAP_Id", SAP_Id });
        }

        
        /// <summary>
        /// Deletes by agreement id without consulting CheckDelete.
        /// </summary>
        public bool Delete(Int32 OFF_Id, Int32 SAA_Id)
        {
            return this.ExecuteNonQuery("k2_saa_delete", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id });
        }

        public DataSet GetAgreementStructure(Int32 OFF_Id, Int32 SAA_Id)
        {
            return this.ExecuteDataSet("k2_saa_get_agreement_structure", new object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id });
        }

        /// <summary>
        /// Keyed by SAD_Id rather than SAA_Id, so the caller passes a different kind of id here.
        /// </summary>
        public DataSet GetSalaryDetailTimes(Int32 OFF_Id, Int32 SAD_Id)
        {
            return this.ExecuteDataSet("k2_saa_get_salary_detail_times", new object[] { "OFF_Id", OFF_Id, "SAD_Id", SAD_Id });
        }


        /// <summary>
        /// Translates the model's search mode enum into a text code before calling
        /// k2_saa_search_employees.
        /// </summary>
        public DataSet SearchEmployees(Int32 OFF_Id, Int32 SAA_Id, String SearchText, Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes SearchMode, Boolean ShowInactive)
        {
            // Starts as null, so any enum value without a case below is sent as a null SearchMode.
            String Mode = null;
            // Maps each listed enum member to the text code passed to the procedure; for example
            // EmployeeSearchModes.LastName becomes "LASTNAME" and All becomes "ALL".
            switch (SearchMode)
            {
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.CallNumber:
                    Mode = "CALLNO";
                    break;
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.EmployeeNo:
                    Mode = "EMPNO";
                    break;
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.FirstName:
                    Mode = "FIRSTNAME";
                    break;
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.LastName:
                    Mode = "LASTNAME";
                    break;
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.PersonalNumber:
                    Mode = "PERSONALNO";
                    break;
                case Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes.All:
                    Mode = "ALL";
                    break;
                // Values not listed leave Mode null.
                default:
                    break;
            }
         // SearchText and ShowInactive are forwarded unchanged; SAA_Id is sent as the last pair.
         return this.ExecuteDataSet("k2_saa_search_employees",new object[]{"OFF_Id",OFF_Id,
                            "SearchText",SearchText,
                            "SearchMode",Mode,"ShowInactive",ShowInactive,
                            "SAA_Id",SAA_Id
            });
        }

        /// <summary>
        /// Connected is forwarded as the flag for this employee and agreement pair.
        /// </summary>
        public Boolean SaveEmployeesConnected(Int32 OFF_Id, Int32 SAA_Id, Int32 EMP_Id, Boolean Connected)
        {
                       return this.ExecuteNonQuery("k2_saa_save_employee_connected",new object[]{"OFF_Id",OFF_Id,
                            "SAA_Id" , SAA_Id,
                            "EMP_Id",EMP_Id,
                            "Connected",Connected
                            });
            
        }
        /// <summary>
        /// Returns the raw DataSet for one agreement's employees without converting rows to models.
        /// </summary>
        public DataSet GetAgreementEmployees(Int32 OFF_Id, Int32 SAA_Id)
        {
            return this.ExecuteDataSet("k2_saa_get_agreement_employees",new object[]{"OFF_Id",OFF_Id,
                                                        "SAA_Id",SAA_Id
                                                        });
        }
    }
}
