/*
 * Stores and loads supplier reference records, each belonging to an office and a supplier, through
 * stored procedures called via the inherited DatabaseAccess helpers with alternating name/value
 * parameter arrays. Search lists a supplier's references as search-result models. GetSingle loads
 * one full record, or returns an unsaved one when the id is 0. Save sends the whole record and
 * takes back its id, while the ordering, activation and deletion calls return the helper's result
 * directly.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class SupplierReference : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Sets both owner keys, so a record created here is tied to its office and supplier
        /// without a database call.
        /// </summary>
        public Quavozo.K2.Model.SupplierReference GetNew(int OFF_Id, int SRE_SUP_Id)
        {
            Quavozo.K2.Model.SupplierReference mod = new Quavozo.K2.Model.SupplierReference();
            mod.OFF_Id = OFF_Id;
            mod.SRE_SUP_Id = SRE_SUP_Id;
            return mod;
        }

        public List<Quavozo.K2.Model.SupplierReference> SetDefault(int OFF_Id, int SRE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sre_set_default", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id });
            return new List<Quavozo.K2.Model.SupplierReference>();
        }

        public bool SetActive(int OFF_Id, int SRE_Id, bool SRE_Active)
        {
            return ExecuteNonQuery("k2_sre_set_active", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id, "SRE_Active", SRE_Active });
        }

        public bool CheckDelete(int OFF_Id, int SRE_Id)
        {
            // True only when the check value, after Util.CheckForNullInteger, is 0; any other
            // value, such as 1, blocks deletion.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_sre_check_delete", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int SRE_Id)
        {
            return ExecuteNonQuery("k2_sre_delete", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id });
        }

        public bool ChangeOrder(int OFF_Id, int SRE_Id, bool Up)
        {
            return ExecuteNonQuery("k2_sre_change_order", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_sre_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Quavozo.K2.Model.SupplierReference> Search(int OFF_Id,int SRE_SUP_Id,bool activeOnly)
        {
            // The flag is inverted for this procedure: activeOnly true sends ShowInactive false.
            // The supplier id goes under the name SUP_Id.
            DataSet ds = ExecuteDataSet("k2_sre_get_all", new object[] { "OFF_Id", OFF_Id, "SUP_Id", SRE_SUP_Id, "ShowInactive", !activeOnly });
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.SupplierReference> FillModelList(DataSet ds)
        {
            var lcReturnValue = new List<Quavozo.K2.Model.SupplierReference>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.SupplierReference mod = new Quavozo.K2.Model.SupplierReference();
                mod.LoadAsSearchResult(dr);
                lcReturnValue.Add(mod);
            }
            return lcReturnValue;
        }

        public Quavozo.K2.Model.SupplierReference GetSingle(int OFF_Id, int SRE_Id, int SRE_SUP_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sre_get_single", new object[] { "OFF_Id", OFF_Id, "SRE_Id", SRE_Id });
            Quavozo.K2.Model.SupplierReference mod = new Quavozo.K2.Model.SupplierReference();
            // With id 0 the first table is ignored and both owner ids come from the arguments.
            // Otherwise the table must hold a row, as Rows[0] throws on an empty table, and
            // SRE_SUP_Id is not used.
            if (SRE_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
                mod.SRE_SUP_Id = SRE_SUP_Id;
            }
            else
                mod.Load(ds.Tables[0].Rows[0]);

            return mod;
        }

        public void Save(Quavozo.K2.Model.SupplierReference mod)
        {
            // SRE_MEG_Id is passed under the name MEG_Id. The scalar must be a boxed Int32 and
            // replaces SRE_Id, so the caller's model holds the returned id after the call.
            mod.SRE_Id = (Int32)ExecuteScalar("k2_sre_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "SRE_Id", mod.SRE_Id,
                "SRE_SUP_Id", mod.SRE_SUP_Id,
                "MEG_Id", mod.SRE_MEG_Id,
                "SRE_Name", mod.SRE_Name,
                "SRE_EmailAddress", mod.SRE_EmailAddress,
                "SRE_Password", mod.SRE_Password,
                "SRE_Phone", mod.SRE_Phone,
                "SRE_MobilePhone", mod.SRE_MobilePhone,
                "SRE_PreferSMS", mod.SRE_PreferSMS,
                "SRE_InetUser", mod.SRE_InetUser,
                "SRE_AllowBills", mod.SRE_AllowBills,
                "SRE_ShowPrices",  mod.SRE_ShowPrices});
        }


    }
}
