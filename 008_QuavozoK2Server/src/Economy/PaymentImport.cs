/*
 * Reads and writes payment import definitions for one OFF_Id through named procedures, using the
 * ExecuteDataSet, ExecuteScalar and ExecuteNonQuery helpers inherited from DatabaseAccess. GetAll
 * passes its result set to FillModelList, which builds one search-result model per row, while
 * GetSingle loads a single full record. Save sends every editable field in one call and writes the
 * returned id back into the model. An editor can run NameBusy and CheckDelete before it calls Save
 * or Delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class PaymentImport : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// A new model carries only OFF_Id and PAI_PAF_Id, preset to 1. PAI_Id stays at the int
        /// default 0, which is the value GetSingle treats as new.
        /// </summary>
        public Quavozo.K2.Model.PaymentImport GetNew(int OFF_Id)
        {
            var mod = new Quavozo.K2.Model.PaymentImport {OFF_Id = OFF_Id, PAI_PAF_Id = 1};
            return mod;
        }

        /// <summary>
        /// For PAI_Id 0 the query result is ignored and only OFF_Id is set. For any other id the
        /// first row of the first table is loaded, so that row must exist or the Rows[0] index
        /// throws.
        /// </summary>
        public Quavozo.K2.Model.PaymentImport GetSingle(int OFF_Id, int PAI_Id)
        {
            var ds = ExecuteDataSet("k2_pai_get_single",
                "OFF_Id", OFF_Id,
                "PAI_Id", PAI_Id
            );
            var mod = new Quavozo.K2.Model.PaymentImport();
            if (PAI_Id == 0)
                mod.OFF_Id = OFF_Id;
            else mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public List<Quavozo.K2.Model.PaymentImport> GetAll(int OFF_Id, bool activeOnly)
        {
            var mod = new Quavozo.K2.Model.PaymentImport();
            var ds = ExecuteDataSet("k2_pai_get_all",
                "OFF_Id", OFF_Id,
                "ActiveOnly", activeOnly
            );
            return FillModelList(ds);
        }

        public bool SetActive(int OFF_Id, int PAI_Id, bool PAI_Active)
        {
            return ExecuteNonQuery("k2_pai_set_active",
                "OFF_Id", OFF_Id,
                "PAI_Id", PAI_Id,
                "PAI_Active", PAI_Active
            );
        }

        /// <summary>
        /// Returns true when the count from the procedure, passed through Util.CheckForNullInteger,
        /// is above 0. The record's own PAI_Id is sent along with the name.
        /// </summary>
        public bool NameBusy(int OFF_Id, int PAI_Id, string PAI_Name)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pai_count_names",
                "OFF_Id", OFF_Id,
                "PAI_Id", PAI_Id,
                "PAI_Name", PAI_Name
            )) > 0;
        }

        /// <summary>
        /// Uses LoadAsSearchResult rather than Load. An empty first table gives an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.PaymentImport> FillModelList(DataSet ds)
        {
            var paymentImports = new List<Quavozo.K2.Model.PaymentImport>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Quavozo.K2.Model.PaymentImport();
                mod.LoadAsSearchResult(dr);
                paymentImports.Add(mod);
            }
            return paymentImports;
        }

        public void Save(Quavozo.K2.Model.PaymentImport mod)
        {
            // The procedure result is unboxed straight to int and replaces PAI_Id, so this throws
            // if the result is null or not an int.
            mod.PAI_Id = (int) ExecuteScalar("k2_pai_save",
                "OFF_Id", mod.OFF_Id,
                "PAI_Id", mod.PAI_Id,
                "PAI_PIM_Id", mod.PAI_PIM_Id,
                "PAI_PAF_Id", mod.PAI_PAF_Id,
                "PAI_CUR_Id", mod.PAI_CUR_Id,
                "PAI_Name", mod.PAI_Name,
                "PAI_Encoding", mod.PAI_Encoding,
                "PAI_TransformTemplate", mod.PAI_TransformTemplate,
                "PAI_RowSeparator", mod.PAI_RowSeparator,
                "PAI_FieldSeparator", mod.PAI_FieldSeparator,
                "PAI_TextQualifier", mod.PAI_TextQualifier,
                "PAI_DataTerminator", mod.PAI_DataTerminator,
                "PAI_SelectorPattern", mod.PAI_SelectorPattern,
                "PAI_SkipFirstRow", mod.PAI_SkipFirstRow,
                "PAI_Multiline", mod.PAI_Multiline,
                "PAI_Active", mod.PAI_Active
            );
        }

        /// <summary>
        /// Deletion is allowed only when the count from the check procedure is exactly 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int itemId)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pai_check_delete",
                "OFF_Id", OFF_Id,
                "PAI_Id", itemId
            )) == 0;
        }

        public bool Delete(int OFF_Id, int itemId)
        {
            return ExecuteNonQuery("k2_pai_delete",
                "OFF_Id", OFF_Id,
                "PAI_Id", itemId
            );
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            throw new NotImplementedException();
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            throw new NotImplementedException();
        }
    }
}
