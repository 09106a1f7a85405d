/*
 * Reads and writes regions for one OFF_Id through named database commands. Each region carries its
 * own invoice issuer details: organisation and tax numbers, bank accounts, invoice address,
 * contact data, image ids and invoice texts. Search and GetSingle build Model.Region objects from
 * result rows. Save sends every field and stores the returned id in the model, and the remaining
 * methods change default, active state, order or deletion by id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
    public class Region : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Model.Region GetNew(int OFF_Id)
        {
            Model.Region mod = new Model.Region();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public System.Collections.Generic.List<Model.Region> SetDefault(int OFF_Id, int REG_Id)
        {
            // Runs k2_reg_set_default for its effect on the database; the DataSet is not read, and
            // the list returned is new and empty.
            DataSet dsReturn = ExecuteDataSet("k2_reg_set_default", "OFF_Id", OFF_Id, "REG_Id", REG_Id);
            return new System.Collections.Generic.List<Model.Region>();
        }

        public bool SetActive(int OFF_Id, int REG_Id, bool REG_Active)
        {
            return this.ExecuteNonQuery("k2_reg_set_active", "OFF_Id", OFF_Id, "REG_Id", REG_Id, "REG_Active", REG_Active);
        }

        public bool CheckDelete(int OFF_Id, int REG_Id)
        {
            var obj = this.ExecuteScalar("k2_reg_check_delete",
                "OFF_Id", OFF_Id,
                "REG_Id", REG_Id
                );

            // True only when the scalar, after Util.CheckForNullInteger, equals 0; for example, a
            // result of 4 gives false and a result of 0 gives true.
            return Util.CheckForNullInteger(obj) == 0;
        }

        public bool Delete(int OFF_Id, int REG_Id)
        {
            return this.ExecuteNonQuery("k2_reg_delete", "OFF_Id", OFF_Id, "REG_Id", REG_Id);
        }

        public bool ChangeOrder(int OFF_Id, int REG_Id, bool up)
        {
            // The lowercase up argument is sent as the Up parameter; which direction true means is
            // decided by the command.
            return this.ExecuteNonQuery("k2_reg_change_order", "OFF_Id", OFF_Id, "REG_Id", REG_Id, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Falling is passed through as given; the command uses it to reorder all regions of
            // the OFF_Id by name.
            return this.ExecuteNonQuery("k2_reg_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public System.Collections.Generic.List<Model.Region> Search(int OFF_Id, bool activeOnly)
        {
            DataSet dsReturn = ExecuteDataSet("k2_reg_get_all", "OFF_Id", OFF_Id, "ActiveOnly", activeOnly);
            return FillModelList(dsReturn);
        }

        System.Collections.Generic.List<Model.Region> FillModelList(DataSet ds)
        {
            System.Collections.Generic.List<Model.Region> l = new System.Collections.Generic.List<Model.Region>();
            // Only the first result table is read, and each row becomes one model through
            // LoadAsSearchResult, in row order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Region mod = new Model.Region();
                mod.LoadAsSearchResult(dr);
                l.Add(mod);
            }

            return l;
        }

        public Model.Region GetSingle(int OFF_Id, int REG_Id)
        {
            DataSet dsReturn = this.ExecuteDataSet("k2_reg_get_single", "OFF_Id", OFF_Id, "REG_Id", REG_Id);
            Model.Region mod = new Model.Region();
            // Id 0 means a new region: the query still runs, but only OFF_Id is set. Any other id
            // needs at least one returned row, because Rows[0] is read without a check.
            if (REG_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(dsReturn.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Model.Region mod)
        {
            // Each model field goes out as its own named parameter, so adding a field to
            // Model.Region means adding it here and to the command. The scalar is cast straight to
            // int and becomes mod.REG_Id, so the command must return the region's id, for a new
            // region as well.
            mod.REG_Id = (int)this.ExecuteScalar("k2_reg_save",
                "OFF_Id", mod.OFF_Id,
                "REG_Id", mod.REG_Id,
                "REG_COU_Id_Invoice", mod.REG_COU_Id_Invoice,
                "REG_IMG_Id_Small", mod.REG_IMG_Id_Small,
                "REG_IMG_Id_Large", mod.REG_IMG_Id_Large,
                "REG_Name", mod.REG_Name,
                "REG_Code", mod.REG_Code,
                "REG_Descr", mod.REG_Descr,
                "REG_NameInv", mod.REG_NameInv,
                "REG_OrgNo", mod.REG_OrgNo,
                "REG_BoardLocation", mod.REG_BoardLocation,
                "REG_EmailAddress", mod.REG_EmailAddress,
                "REG_PhoneNo", mod.REG_PhoneNo,
                "REG_FaxNo", mod.REG_FaxNo,
                "REG_AccountNoBG", mod.REG_AccountNoBG,
                "REG_AccountNoPG", mod.REG_AccountNoPG,
                "REG_VATNumber", mod.REG_VATNumber,
                "REG_OVTNumber", mod.REG_OVTNumber,
                "REG_IBAN", mod.REG_IBAN,
                "REG_BIC", mod.REG_BIC,
                "REG_AddrLine1Inv", mod.REG_AddrLine1Inv,
                "REG_AddrLine2Inv", mod.REG_AddrLine2Inv,
                "REG_AddrLine3Inv", mod.REG_AddrLine3Inv,
                "REG_StreetInv", mod.REG_StreetInv,
                "REG_StreetNoInv", mod.REG_StreetNoInv,
                "REG_CityInv", mod.REG_CityInv,
                "REG_ZipCodeInv", mod.REG_ZipCodeInv,
                "REG_RemarkTimeInv", mod.REG_RemarkTimeInv,
                "REG_InvText", mod.REG_InvText,
                "REG_InvoiceReference", mod.REG_InvoiceReference,
                "REG_ContactPhoneInv", mod.REG_ContactPhoneInv,
                "REG_ContactFaxInv", mod.REG_ContactFaxInv,
                "REG_ContactEmailInv", mod.REG_ContactEmailInv,
                "REG_ContactUrlInv", mod.REG_ContactUrlInv,
                "REG_BankDetailsInv", mod.REG_BankDetailsInv,
                "REG_OfficeDetailsInv", mod.REG_OfficeDetailsInv
                );

        }


        #endregion
    }
}
