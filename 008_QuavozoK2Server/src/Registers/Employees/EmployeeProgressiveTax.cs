/*
 * Data access for an employee's progressive tax rows, each holding a start of range and a tax
 * factor. Two styles sit side by side. The model methods Search, GetNew, GetSingle and Save fill
 * or read Quavozo.K2.Model.EmployeeProgressiveTax objects. The DataSet methods GetAll,
 * GetAllSingle, GetSingleDs and SaveDs hand raw results or ids back to the caller. Both save paths
 * call k2_ept_save with the same five parameters, and CheckDelete returns true only when its
 * procedure's converted count is 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Registers.Employees
{
    public class EmployeeProgressiveTax : DatabaseAccess, IEditorDataAccess
    {

        #region Get
        /// <summary>
        /// Sends the employee id under the name EMP_Id, and the rows are turned into models by
        /// FillModelList.
        /// </summary>
        public List<Quavozo.K2.Model.EmployeeProgressiveTax> Search(int OFF_Id, int EMP_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ept_get_all",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);

            return this.FillModelList(ds);
        }


        public Quavozo.K2.Model.EmployeeProgressiveTax GetNew(int OFF_Id, int EMP_Id)
        {
            Quavozo.K2.Model.EmployeeProgressiveTax mod = new K2.Model.EmployeeProgressiveTax();
            mod.OFF_Id = OFF_Id;
            mod.EMP_Id = EMP_Id;
            // Both employee fields get the same id, but Save later sends its own EPT_EMP_Id
            // argument rather than this property.
            mod.EPT_EMP_Id = EMP_Id; // Default
            return mod;
        }
        
        #region Internal

        /// <summary>
        /// Fill modellist from dataset
        /// </summary>
        private List<Quavozo.K2.Model.EmployeeProgressiveTax> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.EmployeeProgressiveTax> list = new List<K2.Model.EmployeeProgressiveTax>();
            // Only the first table is read, and an empty one gives an empty list. Each row is
            // loaded with Load, the full model load, not LoadAsSearchResult.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.EmployeeProgressiveTax mod = new Quavozo.K2.Model.EmployeeProgressiveTax();
                mod.Load(r);
                list.Add(mod);
            }
            return list;
        }
        #endregion

        #endregion


        #region CUDA + DS

        public DataSet GetAll(int OFF_Id, int EPT_EMP_Id)
        {
            return this.ExecuteDataSet("k2_ept_get_all",
                                        "OFF_Id", OFF_Id,
                                        "EPT_EMP_Id", EPT_EMP_Id);
        }

        /// <summary>
        /// Return only a single row!
        /// </summary>
        public DataSet GetAllSingle(int OFF_Id, int EPT_Id)
        {
            // Differs from GetSingleDs only in the procedure it calls, k2_ept_get_all_single
            // instead of k2_ept_get_single; both take the office id and the row id.
            return this.ExecuteDataSet("k2_ept_get_all_single",
                                        "OFF_Id", OFF_Id,
                                        "EPT_Id", EPT_Id);
        }

        public void Save(Quavozo.K2.Model.EmployeeProgressiveTax mod, int EPT_EMP_Id)
        {
            // The employee id written is the EPT_EMP_Id argument, not mod.EPT_EMP_Id. The scalar
            // is unboxed straight to int, so a null return throws NullReferenceException, and the
            // key it returns replaces mod.EPT_Id.
            mod.EPT_Id = (int)ExecuteScalar("k2_ept_save",
                "OFF_Id", mod.OFF_Id,
                "EPT_Id", mod.EPT_Id,
                "EPT_EMP_Id", EPT_EMP_Id,
                "EPT_StartRange", mod.EPT_StartRange,
                "EPT_ProgressiveTaxFactor", mod.EPT_ProgressiveTaxFactor
                );
        }

        public int SaveDs(int OFF_Id, int EPT_Id, int EPT_EMP_Id, decimal EPT_StartRange, decimal EPT_ProgressiveTaxFactor)
        {
            // Same procedure and parameters as Save, but the key goes through
            // Util.CheckForNullInteger instead of a direct cast, and no model is updated; the
            // caller receives the id.
            object obj = this.ExecuteScalar("k2_ept_save",
                                        "OFF_Id", OFF_Id,
                                        "EPT_Id", EPT_Id,
                                        "EPT_EMP_Id", EPT_EMP_Id,
                                        "EPT_StartRange", EPT_StartRange,
                                        "EPT_ProgressiveTaxFactor", EPT_ProgressiveTaxFactor);
            return Quavozo.Utility.Util.CheckForNullInteger(obj);
        }

        public bool CheckDelete(int OFF_Id, int EPT_Id)
        {
            object obj = this.ExecuteScalar("k2_ept_check_delete",
                "OFF_Id", OFF_Id,
                "EPT_Id", EPT_Id);
            // True only when the converted scalar is 0; Delete does not check this itself.
            return Quavozo.Utility.Util.CheckForNullInteger(obj) == 0;
        }

        public bool Delete(int OFF_Id, int EPT_Id)
        {
            return this.ExecuteNonQuery("k2_ept_delete",
                "OFF_Id", OFF_Id,
                "EPT_Id", EPT_Id);
        }

        /// <summary>
        /// Return a single row on an Id
        /// </summary>
        public DataSet GetSingleDs(int OFF_Id, int EPT_Id)
        {
            return this.ExecuteDataSet("k2_ept_get_single",
                                        "OFF_Id", OFF_Id,
                                        "EPT_Id", EPT_Id);
        }

        

        // Standard method used also in editorhandler
        public Quavozo.K2.Model.EmployeeProgressiveTax GetSingle(int OFF_Id, int EPT_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ept_get_single",
                                            "OFF_Id", OFF_Id,
                                            "EPT_Id", EPT_Id);

            Quavozo.K2.Model.EmployeeProgressiveTax mod = new K2.Model.EmployeeProgressiveTax();
            // Id 0 gives a model with only OFF_Id set, after the procedure has already run.
            // Otherwise the first row is loaded, and an empty result makes Rows[0] throw
            // IndexOutOfRangeException.
            if (EPT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }
        #endregion



        #region Other
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_spt_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }

        public bool SetActive(int OFF_Id, int SPT_Id, bool SPT_Active)
        {
            return ExecuteNonQuery("k2_spt_set_active",
                "OFF_Id", OFF_Id,
                "SPT_Id", SPT_Id,
                "SPT_Active", SPT_Active);
        }

        public bool ChangeOrder(int OFF_Id, int SPT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_spt_change_order",
                "OFF_Id", OFF_Id,
                "SPT_Id", SPT_Id,
                "Up", Up);
        }
        #endregion
    }
}
