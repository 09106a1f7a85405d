/*
 * Reads and writes employee rows through stored procedures. Single reads and the export both go
 * through LoadDataSet, which expects three result tables (employees, active devices, routing
 * attributes) and attaches each child row to its employee by id. Save writes the employee first
 * and takes the id the procedure returns. It then copies that id onto the working sessions, active
 * devices and routing attributes before saving them, so the employee must be saved before its
 * children. The remaining methods each wrap one procedure: activation, delete checks, reordering,
 * duplicate-number checks, and fetching or merging working sessions.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Registers
{
    using System.Data;

    using K2.Model;

    using Utility;

    public class Employee : DatabaseAccess, IEditorDataAccess
    {
        #region GetNew

        /// <summary>
        /// Builds an unsaved employee in memory with only the office id set; nothing is read from
        /// the database.
        /// </summary>
        public Model.Employee GetNew(int OFF_Id)
        {
            Model.Employee mod = new Model.Employee();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        #endregion


        #region SetActive

        /// <summary>
        /// Sets the specified row as either active or non-active
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="EMP_Id">Id of the employee row</param>
        /// <param name="EMP_Active">New value for the column EMP_Active</param>
        /// <returns>bool indicating success</returns>
        public bool SetActive(int OFF_Id, int EMP_Id, bool EMP_Active)
        {
            return this.ExecuteNonQuery(
                   "k2_emp_set_active",
                   "OFF_Id",
                   OFF_Id,
                   "EMP_Id",
                   EMP_Id,
                   "EMP_Active",
                   EMP_Active);
        }
        #endregion

        #region Delete and Check Delete

        /// <summary>
        /// Check whether the employee is in use and can be deleted
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="EMP_Id">Employee Id</param>
        /// <returns>True if there are no active dependencies on the employee</returns>
        public bool CheckDelete(int OFF_Id, int EMP_Id)
        {
            // True only when the procedure's scalar converts to 0 through CheckForNullInteger; a
            // result of 3, for example, gives false and the delete should be refused.
            return
                    Utility.Util.CheckForNullInteger(
                                        ExecuteScalar("k2_emp_check_delete",
                                        "OFF_Id",
                                        OFF_Id,
                                        "EMP_Id",
                                        EMP_Id)) == 0;

        }

        /// <summary>
        /// Deletes the row unless it is in use somewhere
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="EMP_Id">Employee Id</param>
        /// <returns>True if successful</returns>
        public bool Delete(int OFF_Id, int EMP_Id)
        {
            // Does not call CheckDelete itself, so a caller that wants the in-use check must call
            // CheckDelete first and skip this when it returns false.
            return this.ExecuteNonQuery(
                     "k2_emp_delete",
                     "OFF_Id",
                     OFF_Id,
                     "EMP_Id",
                     EMP_Id);
        }

        #endregion

        #region ChangeOrder
        /// <summary>
        /// Move the specified row Up or Down
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <param name="EMP_Id">Row Id</param>
        /// <param name="Up">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrder(int OFF_Id, int EMP_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_emp_change_order",
                                                    "OFF_Id", OFF_Id,
                                                    "EMP_Id", EMP_Id,
                                                    "Up", Up);

        }

        /// <summary>
        /// Change the sort order to alphabetical order according to the selection on the front end
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="falling">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_emp_change_order_alpha",
                            "OFF_Id", OFF_Id,
                            "Falling", falling);
        }
        #endregion

        #region Search

        /// <summary>
        /// This is a search method used to list the search results in a grid
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="activeOnly">Show active rows only</param>
        /// <returns>List of employees</returns>
        public List<Model.Employee> Search(int OFF_Id, bool activeOnly)
        {
            // The flag is passed under the name activeOnly exactly as given, with no negation.
            DataSet ds = ExecuteDataSet(
           "k2_emp_get_all",
           "OFF_Id",
           OFF_Id,
           "activeOnly",
           activeOnly);
            return this.FillModelList(ds);
        }

        /// <summary>
        /// Transfers data from a DataSet to a List of Models.
        /// This is done instead of using a Load method on the model since the search query has generated aliases for some of the columns
        /// </summary>
        /// <param name="ds">DataSet with Employees resulting from a search</param>
        /// <returns>List of Employees</returns>
        private List<Model.Employee> FillModelList(DataSet ds)
        {
            // Only the first table of the DataSet is read; each row is loaded with
            // LoadAsSearchResult rather than Load.
            List<K2.Model.Employee> lst = new List<K2.Model.Employee>();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Model.Employee mod = new Model.Employee();

                mod.LoadAsSearchResult(r);
                lst.Add(mod);
            }
            return lst;
        }
        #endregion

        #region GetSingle

        public Model.Employee GetSingle(int OFF_Id, int EMP_Id)
        {
            // The same procedure serves GetAllForExcelExport, which passes a null EMP_Id instead
            // of an id.
            DataSet ds = this.ExecuteDataSet(
                        "k2_emp_get_single",
                        "OFF_Id", OFF_Id,
                                 "EMP_Id", EMP_Id);

            // LoadDataSet never returns an empty list, because it adds a blank employee when no
            // row matches, so index 0 is always present. An id of 0 or an id with no row therefore
            // yields a new employee carrying only OFF_Id, not an exception.
            return this.LoadDataSet(OFF_Id, ds)[0];
        }

        /// <summary>
        /// Needs a DataSet with at least three tables: employees in table 0, active devices in
        /// table 1 and routing attributes in table 2. The dictionary maps EMP_Id to its model so
        /// child rows can be attached; because Dictionary.Add throws on a repeated key, employee
        /// ids in table 0 must be unique.
        /// </summary>
        private List<K2.Model.Employee> LoadDataSet(int OFF_Id, DataSet ds)
        {
            var lstEmps = new List<Model.Employee>();
            var dict = new Dictionary<int, Model.Employee>();
            // With no employee rows, the placeholder is keyed under 0, so device or attribute rows
            // whose employee id is 0 still attach to it.
            if (ds.Tables[0].Rows.Count == 0)
            {
                lstEmps.Add(
                    new Model.Employee
                        {
                            OFF_Id = OFF_Id
                    });
                dict.Add(0, lstEmps[0]);
            }
            else
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Model.Employee mod = new Model.Employee();

                    mod.Load(r);
                    lstEmps.Add(mod);
                    dict.Add(mod.EMP_Id, mod);
                }
            }
            // ACD_EMP_Id.Value throws if a device row has a null employee id. Devices whose
            // employee is not in the dictionary are silently dropped.
            foreach (DataRow r in ds.Tables[1].Rows)
            {
                Model.ActiveDevice ac = new Model.ActiveDevice();
                ac.Load(r);
                if (dict.ContainsKey(ac.ACD_EMP_Id.Value))
                {
                    dict[ac.ACD_EMP_Id.Value].ActiveDevices.Add(ac);
                }
            }
            // Same attaching rule as for devices: RAT_EMP_Id must not be null, and rows for
            // unknown employees are ignored.
            foreach (DataRow r in ds.Tables[2].Rows)
            {
                Model.RoutingAttribute an = new Model.RoutingAttribute();
                an.Load(r);
                if (dict.ContainsKey(an.RAT_EMP_Id.Value))
                {
                    dict[an.RAT_EMP_Id.Value].RoutingAttributes.Add(an);
                }
            }
            return lstEmps;
        }
        #endregion

        #region Save
        public void Save(Model.Employee mod)
        {
            // The scalar returned by k2_emp_save is cast to int and written back to EMP_Id before
            // any child is saved, so every session, device and attribute below gets the stored id.
            // A null or non-int result makes the cast throw, and no children are written.
            mod.EMP_Id = (int)ExecuteScalar(
                    "k2_emp_save",
                    "OFF_Id", mod.OFF_Id,
        "EMP_Id",mod.EMP_Id,
        "EMP_BAN_Id",mod.EMP_BAN_Id,
        "EMP_SAA_Id",mod.EMP_SAA_Id,
        "EMP_SUP_Id",mod.EMP_SUP_Id,
        "EMP_COU_Id",mod.EMP_COU_Id,
        "EMP_HUB_Id",mod.EMP_HUB_Id,
        "EMP_CCP_Id",mod.EMP_CCP_Id,
        "EMP_RPA_Id",mod.EMP_RPA_Id,
        "EMP_RPS_Id",mod.EMP_RPS_Id,
        "EMP_SII_Id",mod.EMP_SII_Id,
        "EMP_REG_Id",mod.EMP_REG_Id,
        "EMP_FEG_Id",mod.EMP_FEG_Id,
        "EMP_CEG_Id",mod.EMP_CEG_Id,
        "EMP_IOS_Id",mod.EMP_IOS_Id,
        "EMP_WLG_Id",mod.EMP_WLG_Id,
        "EMP_Driver",mod.EMP_Driver,
        "EMP_NoFuelExtra",mod.EMP_NoFuelExtra,
        "EMP_NoCurrencyExtra",mod.EMP_NoCurrencyExtra,
        "EMP_ExcludeFromRouteAssignedShipmentsAutomatically",mod.EMP_ExcludeFromRouteAssignedShipmentsAutomatically,
        "EMP_EmpNo",mod.EMP_EmpNo,
        "EMP_FirstName",mod.EMP_FirstName,
        "EMP_LastName",mod.EMP_LastName,
        "EMP_PersonalNo",mod.EMP_PersonalNo,
        "EMP_AddrLine1",mod.EMP_AddrLine1,
        "EMP_AddrLine2",mod.EMP_AddrLine2,
        "EMP_AddrLine3",mod.EMP_AddrLine3,
        "EMP_Company",mod.EMP_Company,
        "EMP_Street",mod.EMP_Street,
        "EMP_StreetNo",mod.EMP_StreetNo,
        "EMP_CallNo",mod.EMP_CallNo,
        "EMP_ZipCode",mod.EMP_ZipCode,
        "EMP_City",mod.EMP_City,
        "EMP_State",mod.EMP_State,
        "EMP_Phone1",mod.EMP_Phone1,
        "EMP_Phone2",mod.EMP_Phone2,
        "EMP_PhoneMobile",mod.EMP_PhoneMobile,
        "EMP_EmailAddress",mod.EMP_EmailAddress,
        "EMP_BankAccountNo",mod.EMP_BankAccountNo,
        "EMP_EmployedDate",mod.EMP_EmployedDate,
        "EMP_ResignDate",mod.EMP_ResignDate,
        "EMP_Salary",mod.EMP_Salary,
        "EMP_BonusCompensation",mod.EMP_BonusCompensation,
        "EMP_TaxAdjustment",mod.EMP_TaxAdjustment,
        "EMP_Text",mod.EMP_Text,
        "EMP_SMSPhoneNumber",mod.EMP_SMSPhoneNumber,
        "EMP_Username",mod.EMP_Username,
        "EMP_Password",mod.EMP_Password);

            // The employee id and its office id are stamped on every session before the switch, so
            // even sessions that are not saved carry them in memory afterwards.
            foreach (var ws in mod.WorkingSessions)
            {
                ws.WSE_EMP_Id = mod.EMP_Id;
                ws.WSE_EMP_OFF_Id = mod.OFF_Id;
                // Only Save and Delete are handled. Sessions with any other save action are left
                // untouched.
                switch (ws.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // The id returned by the procedure replaces WSE_Id, so a session saved
                        // here as new keeps its stored id for later saves.
                        ws.WSE_Id = (int)this.ExecuteScalar(
                        "k2_emp_save_working_session",
                        "OFF_Id", ws.OFF_Id,
                        "WSE_Id", ws.WSE_Id,
                        "WSE_VHC_Id", ws.WSE_VHC_Id,
                        "WSE_WOT_Id", ws.WSE_WOT_Id,
                        "WSE_EMP_OFF_Id", ws.WSE_EMP_OFF_Id,
                        "WSE_EMP_Id", ws.WSE_EMP_Id,
                        "WSE_ADR_OFF_Id", ws.WSE_ADR_OFF_Id,
                        "WSE_ADR_Id", ws.WSE_ADR_Id,
                        "WSE_USR_Id", ws.WSE_USR_Id,
                        "WSE_StartTime", ws.WSE_StartTime,
                        "WSE_EndTime", ws.WSE_EndTime,
                        "WSE_Date", ws.WSE_Date,
                        "WSE_StartLunch", ws.WSE_StartLunch,
                        "WSE_EndLunch", ws.WSE_EndLunch,
                        "WSE_KilometerStart", ws.WSE_KilometerStart,
                        "WSE_KilometerStop", ws.WSE_KilometerStop,
                        "WSE_Cost", ws.WSE_Cost,
                        "WSE_PhoneNumber", ws.WSE_PhoneNumber,
                        "WSE_Comment", ws.WSE_Comment,
                        "WSE_ApplicationSession", ws.WSE_ApplicationSession);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        this.ExecuteNonQuery("k2_wse_delete",
                            "OFF_Id", ws.OFF_Id,
                            "WSE_Id", ws.WSE_Id);
                        // After the delete, the session stays in WorkingSessions with its id
                        // cleared to 0, so it no longer points at the removed row.
                        ws.WSE_Id = 0;
                        break;
                }
            }
            // Each device is given the saved employee's id. As with sessions, only Save and Delete
            // are acted on.
            foreach (var acd in mod.ActiveDevices)
            {
                // Set before the switch, so devices with any save action get the saved employee id
                // in memory.
                acd.ACD_EMP_Id = mod.EMP_Id;
                switch (acd.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:

                        // Only the vehicle and employee ids pass through NullIfZeroOrEmpty; all
                        // other values are sent as they are.
                        acd.ACD_Id = (int)this.ExecuteScalar(
                                "k2_acd_save",
                                "OFF_Id",
                                acd.OFF_Id,
                                "ACD_Id",
                                acd.ACD_Id,
                                "ACD_MOT_Id",
                                acd.ACD_MOT_Id,
                                "ACD_VHC_Id",
                                this.NullIfZeroOrEmpty(acd.ACD_VHC_Id),
                                "ACD_EMP_Id",
                                this.NullIfZeroOrEmpty(acd.ACD_EMP_Id),
                                "ACD_Address",
                                acd.ACD_Address,
                                "ACD_Active",
                                acd.ACD_Active);


                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        // Unlike sessions, a deleted device keeps its ACD_Id after this call.
                        this.ExecuteNonQuery(
                                "k2_acd_delete",
                                "OFF_Id",
                                acd.OFF_Id,
                                "ACD_Id",
                                acd.ACD_Id);
                        break;
                }
            }
            // Routing attributes are handed over as one list to RoutingAttributes.Save. Each one
            // first receives the employee's office id and the saved EMP_Id, and no save action is
            // checked here.
            var ra = new RoutingAttributes();
            foreach (var rat in mod.RoutingAttributes)
            {
                rat.OFF_Id = mod.OFF_Id;
                rat.RAT_EMP_Id = mod.EMP_Id;
            }
            ra.Save(mod.RoutingAttributes);
        }
        #endregion


        /// <summary>
        /// Returns the count from k2_emp_count_call_numbers. A null response gives 0; otherwise the
        /// value goes through CheckForNullInteger, so a result of 2 returns 2. EMP_Id is sent along
        /// with the call number.
        /// </summary>
        public int CheckCallNumberInUse(int OFF_Id, int EMP_Id, string EMP_CallNo)
        {
            var resp = this.ExecuteScalar(
                    "k2_emp_count_call_numbers", "OFF_Id", OFF_Id, "EMP_Id", EMP_Id, "EMP_CallNo", EMP_CallNo);
            if (resp == null)
            {
                return 0;
            }
            return Util.CheckForNullInteger(resp);

        }

        /// <summary>
        /// Same pattern as CheckCallNumberInUse, reduced to a bool. A null response gives false,
        /// and any count above 0 gives true, so 1 returns true.
        /// </summary>
        public bool CheckEmployeeNumberInUse(int OFF_Id, int EMP_Id, string EMP_EMPNo)
        {
            var resp = this.ExecuteScalar(
                    "k2_emp_count_employee_numbers", "OFF_Id", OFF_Id, "EMP_Id", EMP_Id, "EMP_EMPNo", EMP_EMPNo);
            if (resp == null)
            {
                return false;
            }
            return Util.CheckForNullInteger(resp) > 0;

        }
        /// <summary>
        /// Passes a null EMP_Id and reuses LoadDataSet, so devices and routing attributes are
        /// attached as well. When the office has no employees, the list holds one blank employee
        /// rather than being empty.
        /// </summary>
        public List<Model.Employee> GetAllForExcelExport(int OFF_Id)
        {
            var ds = this.ExecuteDataSet(
                        "k2_emp_get_single",
                        "OFF_Id", OFF_Id,
                                 "EMP_Id", null);
            return this.LoadDataSet(OFF_Id, ds);
        }

        public List<Model.WorkingSession> GetWorkingSessions(int OFF_Id, int EMP_Id, DateTime StartDate, DateTime StopDate)
        {
            DataSet ds = this.ExecuteDataSet(
                "k2_emp_get_employee_working_sessions",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "StartDate", StartDate,
                "StopDate", StopDate);
            var ws = new List<K2.Model.WorkingSession>();
            // With var, iterating a DataRowCollection yields object, so each row is cast to
            // DataRow before Load.
            foreach (var row in ds.Tables[0].Rows)
            {
                var mod = new K2.Model.WorkingSession();
                mod.Load((DataRow)row);
                ws.Add(mod);
            }
            return ws;
        }

        public bool MergeWorkingSession(int OFF_Id, int firstWSE_Id, int secondWSE_Id)
        {
            // The two session ids are passed under separate names, so swapping the arguments
            // changes which session is sent as first and which as second. Returns the bool from
            // ExecuteNonQuery.
            return this.ExecuteNonQuery(
                    "k2_wse_merge",
                    "OFF_Id",
                    OFF_Id,
                    "WSE_Id_First",
                    firstWSE_Id,
                    "WSE_Id_Second",
                    secondWSE_Id);
        }
    }
}
