/*
 * Wraps one cached region record as a bindable item. Each REG_ property either reads and writes a
 * field of the base class's _model or forwards to an inherited member (Id, Name, Code, Default,
 * Active), and it raises a change notification only when the value really changes. GetData fetches
 * region results for an office from _cache. Load copies a Model.Cache.Region into the item field
 * by field through those setters. The expression-bodied properties at the end look up related
 * images and the invoice country in the shared Cache, keyed by the item's inherited OFF_Id.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class Region : CacheItem<Model.Cache.Region>
    {
        #region Properties

        /// <summary>
        /// Every setter follows one pattern: compare with the current value, assign, then call
        /// OnPropertyChanged with the property's own REG_ name. Setting a value equal to the
        /// current one raises nothing, so repeated Loads of unchanged data stay silent.
        /// </summary>
        public int REG_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("REG_Id"); } } }
        /// <summary>
        /// The nullable ids here are stored as given, so null stays null and is not turned into
        /// zero; CountryInvoice and the image properties below read them back.
        /// </summary>
        public int? REG_COU_Id_Invoice { get { return _model.REG_COU_Id_Invoice; } set { if (_model.REG_COU_Id_Invoice != value) { _model.REG_COU_Id_Invoice = value; OnPropertyChanged("REG_COU_Id_Invoice"); } } }
        public int? REG_IMG_Id_Small { get { return _model.REG_IMG_Id_Small; } set { if (_model.REG_IMG_Id_Small != value) { _model.REG_IMG_Id_Small = value; OnPropertyChanged("REG_IMG_Id_Small"); } } }
        public int? REG_IMG_Id_Large { get { return _model.REG_IMG_Id_Large; } set { if (_model.REG_IMG_Id_Large != value) { _model.REG_IMG_Id_Large = value; OnPropertyChanged("REG_IMG_Id_Large"); } } }
        /// <summary>
        /// REG_Name and REG_Code store into the inherited Name and Code rather than into _model.
        /// The event raised carries the REG_ name, not Name or Code.
        /// </summary>
        public string REG_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("REG_Name"); } } }
        public string REG_Code { get { return Code; } set { if (Code != value) { Code = value; OnPropertyChanged("REG_Code"); } } }
        public string REG_Descr { get { return _model.REG_Descr; } set { if (_model.REG_Descr != value) { _model.REG_Descr = value; OnPropertyChanged("REG_Descr"); } } }
        public string REG_NameInv { get { return _model.REG_NameInv; } set { if (_model.REG_NameInv != value) { _model.REG_NameInv = value; OnPropertyChanged("REG_NameInv"); } } }
        public string REG_OrgNo { get { return _model.REG_OrgNo; } set { if (_model.REG_OrgNo != value) { _model.REG_OrgNo = value; OnPropertyChanged("REG_OrgNo"); } } }
        public string REG_BoardLocation { get { return _model.REG_BoardLocation; } set { if (_model.REG_BoardLocation != value) { _model.REG_BoardLocation = value; OnPropertyChanged("REG_BoardLocation"); } } }
        public string REG_EmailAddress { get { return _model.REG_EmailAddress; } set { if (_model.REG_EmailAddress != value) { _model.REG_EmailAddress = value; OnPropertyChanged("REG_EmailAddress"); } } }
        public string REG_PhoneNo { get { return _model.REG_PhoneNo; } set { if (_model.REG_PhoneNo != value) { _model.REG_PhoneNo = value; OnPropertyChanged("REG_PhoneNo"); } } }
        public string REG_FaxNo { get { return _model.REG_FaxNo; } set { if (_model.REG_FaxNo != value) { _model.REG_FaxNo = value; OnPropertyChanged("REG_FaxNo"); } } }
        public string REG_AccountNoBG { get { return _model.REG_AccountNoBG; } set { if (_model.REG_AccountNoBG != value) { _model.REG_AccountNoBG = value; OnPropertyChanged("REG_AccountNoBG"); } } }
        public string REG_AccountNoPG { get { return _model.REG_AccountNoPG; } set { if (_model.REG_AccountNoPG != value) { _model.REG_AccountNoPG = value; OnPropertyChanged("REG_AccountNoPG"); } } }
        public string REG_VATNumber { get { return _model.REG_VATNumber; } set { if (_model.REG_VATNumber != value) { _model.REG_VATNumber = value; OnPropertyChanged("REG_VATNumber"); } } }
        public string REG_OVTNumber { get { return _model.REG_OVTNumber; } set { if (_model.REG_OVTNumber != value) { _model.REG_OVTNumber = value; OnPropertyChanged("REG_OVTNumber"); } } }
        public string REG_IBAN { get { return _model.REG_IBAN; } set { if (_model.REG_IBAN != value) { _model.REG_IBAN = value; OnPropertyChanged("REG_IBAN"); } } }
        public string REG_BIC { get { return _model.REG_BIC; } set { if (_model.REG_BIC != value) { _model.REG_BIC = value; OnPropertyChanged("REG_BIC"); } } }
        public string REG_AddrLine1Inv { get { return _model.REG_AddrLine1Inv; } set { if (_model.REG_AddrLine1Inv != value) { _model.REG_AddrLine1Inv = value; OnPropertyChanged("REG_AddrLine1Inv"); } } }
        public string REG_AddrLine2Inv { get { return _model.REG_AddrLine2Inv; } set { if (_model.REG_AddrLine2Inv != value) { _model.REG_AddrLine2Inv = value; OnPropertyChanged("REG_AddrLine2Inv"); } } }
        public string REG_AddrLine3Inv { get { return _model.REG_AddrLine3Inv; } set { if (_model.REG_AddrLine3Inv != value) { _model.REG_AddrLine3Inv = value; OnPropertyChanged("REG_AddrLine3Inv"); } } }
        public string REG_StreetInv { get { return _model.REG_StreetInv; } set { if (_model.REG_StreetInv != value) { _model.REG_StreetInv = value; OnPropertyChanged("REG_StreetInv"); } } }
        public string REG_StreetNoInv { get { return _model.REG_StreetNoInv; } set { if (_model.REG_StreetNoInv != value) { _model.REG_StreetNoInv = value; OnPropertyChanged("REG_StreetNoInv"); } } }
        public string REG_CityInv { get { return _model.REG_CityInv; } set { if (_model.REG_CityInv != value) { _model.REG_CityInv = value; OnPropertyChanged("REG_CityInv"); } } }
        public string REG_ZipCodeInv { get { return _model.REG_ZipCodeInv; } set { if (_model.REG_ZipCodeInv != value) { _model.REG_ZipCodeInv = value; OnPropertyChanged("REG_ZipCodeInv"); } } }
        public string REG_RemarkTimeInv { get { return _model.REG_RemarkTimeInv; } set { if (_model.REG_RemarkTimeInv != value) { _model.REG_RemarkTimeInv = value; OnPropertyChanged("REG_RemarkTimeInv"); } } }
        public string REG_InvText { get { return _model.REG_InvText; } set { if (_model.REG_InvText != value) { _model.REG_InvText = value; OnPropertyChanged("REG_InvText"); } } }
        public string REG_InvoiceReference { get { return _model.REG_InvoiceReference; } set { if (_model.REG_InvoiceReference != value) { _model.REG_InvoiceReference = value; OnPropertyChanged("REG_InvoiceReference"); } } }
        public string REG_ContactPhoneInv { get { return _model.REG_ContactPhoneInv; } set { if (_model.REG_ContactPhoneInv != value) { _model.REG_ContactPhoneInv = value; OnPropertyChanged("REG_ContactPhoneInv"); } } }
        public string REG_ContactFaxInv { get { return _model.REG_ContactFaxInv; } set { if (_model.REG_ContactFaxInv != value) { _model.REG_ContactFaxInv = value; OnPropertyChanged("REG_ContactFaxInv"); } } }
        public string REG_ContactEmailInv { get { return _model.REG_ContactEmailInv; } set { if (_model.REG_ContactEmailInv != value) { _model.REG_ContactEmailInv = value; OnPropertyChanged("REG_ContactEmailInv"); } } }
        public string REG_ContactUrlInv { get { return _model.REG_ContactUrlInv; } set { if (_model.REG_ContactUrlInv != value) { _model.REG_ContactUrlInv = value; OnPropertyChanged("REG_ContactUrlInv"); } } }
        public string REG_BankDetailsInv { get { return _model.REG_BankDetailsInv; } set { if (_model.REG_BankDetailsInv != value) { _model.REG_BankDetailsInv = value; OnPropertyChanged("REG_BankDetailsInv"); } } }
        public string REG_OfficeDetailsInv { get { return _model.REG_OfficeDetailsInv; } set { if (_model.REG_OfficeDetailsInv != value) { _model.REG_OfficeDetailsInv = value; OnPropertyChanged("REG_OfficeDetailsInv"); } } }
        /// <summary>
        /// Default and Active are inherited flags. Load fills them from the model's IsDefault and
        /// IsActive, which differ in name from these properties.
        /// </summary>
        public bool REG_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("REG_Default"); } } }
        public bool REG_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("REG_Active"); } } }

        #endregion

        #region Methods

        /// <summary>
        /// Only OFF_Id and ids are handed to _cache.GetRegions, and parentIds is not passed on, so
        /// it has no effect on which regions come back. The parameter OFF_Id hides the inherited
        /// OFF_Id inside this method.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetRegions(OFF_Id, ids);
        }

        /// <summary>
        /// Every value goes through a REG_ setter rather than being written straight into _model.
        /// Each field that differs from the current state therefore raises its own notification,
        /// and fields that match raise none.
        /// </summary>
        public override void Load(Model.Cache.Region model)
        {
            // The id comes from the model's generic Id member and not from a REG_-prefixed field.
            // The same holds for Name, Code, IsDefault and IsActive further down.
            REG_Id = model.Id;
            REG_COU_Id_Invoice = model.REG_COU_Id_Invoice;
            REG_IMG_Id_Small = model.REG_IMG_Id_Small;
            REG_IMG_Id_Large = model.REG_IMG_Id_Large;
            REG_Name = model.Name;
            REG_Code = model.Code;
            REG_Descr = model.REG_Descr;
            REG_NameInv = model.REG_NameInv;
            REG_OrgNo = model.REG_OrgNo;
            REG_BoardLocation = model.REG_BoardLocation;
            REG_EmailAddress = model.REG_EmailAddress;
            REG_PhoneNo = model.REG_PhoneNo;
            REG_FaxNo = model.REG_FaxNo;
            REG_AccountNoBG = model.REG_AccountNoBG;
            REG_AccountNoPG = model.REG_AccountNoPG;
            REG_VATNumber = model.REG_VATNumber;
            REG_OVTNumber = model.REG_OVTNumber;
            REG_IBAN = model.REG_IBAN;
            REG_BIC = model.REG_BIC;
            REG_AddrLine1Inv = model.REG_AddrLine1Inv;
            REG_AddrLine2Inv = model.REG_AddrLine2Inv;
            REG_AddrLine3Inv = model.REG_AddrLine3Inv;
            REG_StreetInv = model.REG_StreetInv;
            REG_StreetNoInv = model.REG_StreetNoInv;
            REG_CityInv = model.REG_CityInv;
            REG_ZipCodeInv = model.REG_ZipCodeInv;
            REG_RemarkTimeInv = model.REG_RemarkTimeInv;
            REG_InvText = model.REG_InvText;
            REG_InvoiceReference = model.REG_InvoiceReference;
            REG_ContactPhoneInv = model.REG_ContactPhoneInv;
            REG_ContactFaxInv = model.REG_ContactFaxInv;
            REG_ContactEmailInv = model.REG_ContactEmailInv;
            REG_ContactUrlInv = model.REG_ContactUrlInv;
            REG_BankDetailsInv = model.REG_BankDetailsInv;
            REG_OfficeDetailsInv = model.REG_OfficeDetailsInv;
            // The model's IsDefault and IsActive feed REG_Default and REG_Active, which store into
            // the inherited Default and Active.
            REG_Default = model.IsDefault;
            REG_Active = model.IsActive;
        }

        /// <summary>
        /// The value is computed on every read, with no caching here. A null or non-positive id,
        /// for example 0, returns null without calling Cache.Images. An id of 12 calls
        /// GetSingle(OFF_Id, 12, true) and returns that image's IMG_Data. Changing REG_IMG_Id_Small
        /// raises only "REG_IMG_Id_Small", not "REG_SmallImage".
        /// </summary>
        public byte[] REG_SmallImage => REG_IMG_Id_Small.HasValue && REG_IMG_Id_Small.Value > 0 ? Cache.Images.GetSingle(OFF_Id, REG_IMG_Id_Small.Value, true).IMG_Data : null;
        public byte[] REG_LargeImage => REG_IMG_Id_Large.HasValue && REG_IMG_Id_Large.Value > 0 ? Cache.Images.GetSingle(OFF_Id, REG_IMG_Id_Large.Value, true).IMG_Data : null;
        /// <summary>
        /// Only HasValue is checked here, unlike REG_SmallImage. An id of 0 gives true here while
        /// REG_SmallImage returns null for it.
        /// </summary>
        public bool REG_HasSmallImage => REG_IMG_Id_Small.HasValue;
        public bool REG_HasLargeImage => REG_IMG_Id_Large.HasValue;
        /// <summary>
        /// GetValueOrDefault turns a null REG_COU_Id_Invoice into 0, so the lookup still runs with
        /// id 0 and whatever GetSingle returns for 0 is passed through.
        /// </summary>
        public Country CountryInvoice => Cache.Countries.GetSingle(OFF_Id, REG_COU_Id_Invoice.GetValueOrDefault(), true);

        #endregion
    }
}
