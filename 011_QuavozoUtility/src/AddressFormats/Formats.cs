/*
 * Builds and holds one address layout for a chosen Format and Destination. The layout is made of a
 * list of label strings, an ordered list of AddressElement entries that are also kept one per
 * field, and an ordered list of TextAddressElement entries. SetAddressFormat is the entry point:
 * it empties the three lists, stores the Destination and a pattern string from GetZipCodeFormat,
 * then fills labels, fields and lists for the chosen branch. The properties and the GetLabels,
 * GetElements and GetTextElements methods then expose what that call built. GetElementsNotUsed
 * reports which fields are null for the current AddressType, and the static GetFixedWithForLine
 * sums widths for one row of any element array.
 */
namespace Quavozo.Utility.AddressFormats
{
    using System;
    using System.Collections;

    /// <summary>
    /// Holds the labels and address elements of an address layout.
    /// </summary>
    public class Formats
    {
        /// <summary>
        /// Label strings in the order SetAddressFormat adds them. GetLabel indexes straight into
        /// this list, so the order of the AddLabel calls in each branch decides which label each
        /// index returns.
        /// </summary>
        private ArrayList mLabels = new ArrayList();
        /// <summary>
        /// AddressElement entries in insertion order. SetAddressFormat adds the very instances it
        /// stores in the per-element fields below, so a property and the matching entry returned by
        /// GetElements refer to one object, and a change made through either is seen through both.
        /// </summary>
        private ArrayList mElements = new ArrayList();
        /// <summary>
        /// TextAddressElement entries, filled only on the Destination.Text paths of
        /// SetAddressFormat. Each entry pairs an Element with a string, which is
        /// Environment.NewLine, a single space or an empty string in the shown branches.
        /// </summary>
        private ArrayList mTextAddressElements = new ArrayList();
        /// <summary>
        /// Decides which null checks GetElementsNotUsed runs. SetAddressFormat stores it before it
        /// builds anything, while the public setter can change it on its own without rebuilding a
        /// field or a list.
        /// </summary>
        private Destination mAddressType;
        /// <summary>
        /// Written only by SetAddressFormat through GetZipCodeFormat, so it is null until the first
        /// call and "*" for any Format that GetZipCodeFormat has no case for.
        /// </summary>
        private string mZipCodeFormat;
        /// <summary>
        /// Each of these per-element fields holds either one of the instances added to mElements or
        /// null. SetAddressFormat assigns or nulls them branch by branch, and GetElementsNotUsed
        /// reads only whether they are null.
        /// </summary>
        private AddressElement mAddressLine1;
        private AddressElement mAddressLine2;
        private AddressElement mAddressLine3;
        private AddressElement mCompany;
        private AddressElement mStreet;
        private AddressElement mStreetNo;
        private AddressElement mZipCode;
        private AddressElement mCity;
        private AddressElement mCountry;
        private AddressElement mState;
        /// <summary>
        /// These six fields are assigned on the Order paths. On the InternetOrder paths only Phone
        /// and EntreCode are assigned and the other four are nulled, and the Regular paths null all
        /// six.
        /// </summary>
        private AddressElement mCustomerCode;
        private AddressElement mCustomerNumber;
        private AddressElement mGeoZone;
        private AddressElement mPriceZone;
        private AddressElement mPhone;
        private AddressElement mEntreCode;

        /// <summary>
        /// Setting this alone leaves labels, elements and fields as they are, so GetElementsNotUsed
        /// then checks the old fields against the new destination's list; calling SetAddressFormat
        /// rebuilds both together.
        /// </summary>
        public Destination AddressType
        {
            get { return this.mAddressType; }
            set { this.mAddressType = value; }
        }

        /// <summary>
        /// This and the other element getters return the field as last set by SetAddressFormat, or
        /// null when the chosen branch left it null or no call has happened yet. For example, after
        /// SetAddressFormat(Format.Germany, Destination.Regular), Company and State return null and
        /// AddressLine1 returns the first entry of GetElements.
        /// </summary>
        public AddressElement AddressLine1
        {
            get { return this.mAddressLine1;}
        }

        public AddressElement AddressLine2
        {
            get { return this.mAddressLine2; }
        }

        public AddressElement AddressLine3
        {
            get { return this.mAddressLine3; }
        }

        public AddressElement Company
        {
            get { return this.mCompany; }
        }

        public AddressElement Street
        {
            get { return this.mStreet; }
        }

        public AddressElement StreetNo
        {
            get { return this.mStreetNo; }
        }

        public AddressElement ZipCode
        {
            get { return this.mZipCode; }
        }

        public AddressElement City
        {
            get { return this.mCity; }
        }

        public AddressElement Country
        {
            get { return this.mCountry; }
        }

        public AddressElement State
        {
            get { return this.mState; }
        }

        public AddressElement CustomerCode
        {
            get { return this.mCustomerCode; }
        }

        public AddressElement CustomerNumber
        {
            get { return this.mCustomerNumber; }
        }

        public AddressElement GeoZone
        {
            get { return this.mGeoZone; }
        }

        public AddressElement PriceZone
        {
            get { return this.mPriceZone; }
        }

        public AddressElement Phone
        {
            get { return this.mPhone; }
        }

        public AddressElement EntreCode
        {
            get { return this.mEntreCode; }
        }

        /// <summary>
        /// Holds the GetZipCodeFormat result captured at the last SetAddressFormat call. For
        /// example, Format.USA gives "*", because GetZipCodeFormat has no case for it.
        /// </summary>
        public string ZipCodeFormat
        {
            get { return this.mZipCodeFormat; }
        }

        /// <summary>
        /// addlabel.
        /// </summary>
        /// <param name="Label">The label.</param>
        public void AddLabel(string Label)
        {
            // Appends without checking for null or duplicates. A label's index therefore equals
            // the number of labels added before it, which is what GetLabel relies on.
            this.mLabels.Add(Label);
        }

        /// <summary>
        /// getlabel.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <returns>string.</returns>
        public string GetLabel(int Index)
        {
            // The non-short-circuit `|` still evaluates both comparisons. Any index below zero or
            // at or past Count returns "" instead of letting ArrayList throw. For example, after
            // (Germany, Regular) seven labels exist, so GetLabel(6) returns "ACO_LBL_EmailInfo"
            // and GetLabel(7) returns "".
            if (((Index < 0)) | (Index >= this.mLabels.Count))
            {
                return "";
            }
            // Convert.ToString turns the stored object back into a string; a null entry comes back
            // as an empty string.
            return Convert.ToString(this.mLabels[Index]);
        }

        /// <summary>
        /// getlabels.
        /// </summary>
        /// <returns>string[].</returns>
        public string[] GetLabels()
        {
            // ToArray copies the list into a new string array on each call, so changing the
            // returned array does not change mLabels. The cast holds because AddLabel accepts only
            // strings.
            return ((String[])(this.mLabels.ToArray(typeof(String))));
        }

        /// <summary>
        /// clearlabels.
        /// </summary>
        public void ClearLabels()
        {
            // Removes only the labels. The elements, the text elements and the per-element fields
            // are left as they were.
            this.mLabels.Clear();
        }

        /// <summary>
        /// addelement.
        /// </summary>
        /// <param name="el">The el.</param>
        public void AddElement(AddressElement el)
        {
            // Appends without setting any per-element field, so an element added only here never
            // affects GetElementsNotUsed, which reads the fields alone. Duplicates and null are
            // accepted.
            this.mElements.Add(el);
        }

        /// <summary>
        /// getelements.
        /// </summary>
        /// <returns>AddressElement[].</returns>
        public AddressElement[] GetElements()
        {
            // Returns a new array in insertion order on each call. The array is a copy, but its
            // entries are the same AddressElement objects the fields hold.
            return ((AddressElement[])(this.mElements.ToArray(typeof(AddressElement))));
        }

        /// <summary>
        /// clearelements.
        /// </summary>
        public void ClearElements()
        {
            // Empties the list but not the fields, so the properties can still return elements
            // that GetElements no longer lists until SetAddressFormat reassigns or nulls them.
            this.mElements.Clear();
        }

        /// <summary>
        /// getelementsnotused.
        /// </summary>
        /// <returns>Element[].</returns>
        public Element[] GetElementsNotUsed()
        {
            // Gathers the Element value of each checked field that is null. Which fields are
            // checked depends on mAddressType, not on the contents of mElements.
            var lstElements = new ArrayList();
            
            // Only Regular and Order have cases. Any other value, including Text and
            // InternetOrder, skips every check and returns an empty array.
            switch (this.mAddressType)
            {
                // Regular checks ten fields: the three address lines, Company, Street, StreetNo,
                // ZipCode, City, Country and State. For example, after (Germany, Regular) only
                // Company and State are null, giving {Company, State}; after (SouthAfrica,
                // Regular) only State is null, giving {State}.
                case Destination.Regular:
                    if (this.mAddressLine1 == null)
                    {
                        lstElements.Add(Element.AddrLine1);
                    }

                    if (this.mAddressLine2 == null)
                    {
                        lstElements.Add(Element.AddrLine2);
                    }

                    if (this.mAddressLine3 == null)
                    {
                        lstElements.Add(Element.AddrLine3);
                    }

                    if (this.mCompany == null)
                    {
                        lstElements.Add(Element.Company);
                    }

                    if (this.mStreet == null)
                    {
                        lstElements.Add(Element.Street);
                    }

                    if (this.mStreetNo == null)
                    {
                        lstElements.Add(Element.StreetNo);
                    }

                    if (this.mZipCode == null)
                    {
                        lstElements.Add(Element.ZipCode);
                    }

                    if (this.mCity == null)
                    {
                        lstElements.Add(Element.City);
                    }

                    if (this.mCountry == null)
                    {
                        lstElements.Add(Element.Country);
                    }

                    if (this.mState == null)
                    {
                        lstElements.Add(Element.State);
                    }

                    break;
                // Order checks the same ten fields in the same order, then six more: CustomerCode,
                // CustomerNumber, GeoZone, PriceZone, EntreCode and Phone. After (Germany, Order)
                // all six are assigned, so the result is {Company, State}; after (SouthAfrica,
                // Order) the result is just {State}.
                case Destination.Order:
                    if (this.mAddressLine1 == null)
                    {
                        lstElements.Add(Element.AddrLine1);
                    }

                    if (this.mAddressLine2 == null)
                    {
                        lstElements.Add(Element.AddrLine2);
                    }

                    if (this.mAddressLine3 == null)
                    {
                        lstElements.Add(Element.AddrLine3);
                    }

                    if (this.mCompany == null)
                    {
                        lstElements.Add(Element.Company);
                    }

                    if (this.mStreet == null)
                    {
                        lstElements.Add(Element.Street);
                    }

                    if (this.mStreetNo == null)
                    {
                        lstElements.Add(Element.StreetNo);
                    }

                    if (this.mZipCode == null)
                    {
                        lstElements.Add(Element.ZipCode);
                    }

                    if (this.mCity == null)
                    {
                        lstElements.Add(Element.City);
                    }

                    if (this.mCountry == null)
                    {
                        lstElements.Add(Element.Country);
                    }

                    if (this.mState == null)
                    {
                        lstElements.Add(Element.State);
                    }

                    if (this.mCustomerCode == null)
                    {
                        lstElements.Add(Element.CustomerCode);
                    }

                    if (this.mCustomerNumber == null)
                    {
                        lstElements.Add(Element.CustomerNumber);
                    }

                    if (this.mGeoZone == null)
                    {
                        lstElements.Add(Element.GeoZone);
                    }

                    if (this.mPriceZone == null)
                    {
                        lstElements.Add(Element.PriceZone);
                    }

                    if (this.mEntreCode == null)
                    {
                        lstElements.Add(Element.EntreCode);
                    }

                    if (this.mPhone == null)
                    {
                        lstElements.Add(Element.Phone);
                    }

                    break;
            }

            // The array follows the order of the checks above, not the order of mElements.
            return ((Element[])(lstElements.ToArray(typeof(Element))));
        }

		#region Text elements
		/// <summary>
		/// adds text address elementa
		/// </summary>
		/// <param name="el">The el.</param>
		public void AddTextElement(TextAddressElement el)
        {
            // Appends without checks, like AddElement. SetAddressFormat's Text branches add to the
            // list directly and do not go through this method.
            this.mTextAddressElements.Add(el);
        }

        /// <summary>
        /// gets the text elements
        /// </summary>
        public TextAddressElement[] GetTextElements()
        {
            // Returns a new array in insertion order on each call. It is empty unless the last
            // SetAddressFormat call took a Text path or entries were added through AddTextElement.
            return ((TextAddressElement[])(this.mTextAddressElements.ToArray(typeof(TextAddressElement))));
        }

        /// <summary>
        /// cleares the text elements
        /// </summary>
        public void ClearTextElements()
        {
            // SetAddressFormat calls this first, so text entries from an earlier Text call do not
            // remain after a later call for another destination.
            this.mTextAddressElements.Clear();
        }
        #endregion

        /// <summary>
        /// getfixedwithforline.
        /// </summary>
        /// <param name="els">The els.</param>
        /// <param name="line">The line.</param>
        /// <returns>int.</returns>
        public static int GetFixedWithForLine(AddressElement[] els, int line)
        {
            int i = 0;
            int wd = 0;
            wd = 0;
            // Every entry of els is dereferenced, so a null array or a null entry throws
            // NullReferenceException. An empty array returns 0.
            for (i = 0; i < els.Length; i++)
            {
                // The non-short-circuit `&` evaluates both tests. Elements on another row, or
                // elements with Fill set, add nothing. Each counted element adds its Width plus 2.
                // For example, a row with non-filling widths 50 and 100 and one filling element
                // gives (50+2)+(100+2)=154, and a row of filling elements only gives 0.
                if ((els[i].Row == line) & (els[i].Fill == false))
                {
                    wd = (wd + (els[i].Width + 2));
                }
            }

            return wd;
        }

        /// <summary>
        /// getzipcodeformat.
        /// </summary>
        /// <param name="f">The f.</param>
        /// <returns>string.</returns>
        public static string GetZipCodeFormat(Format f)
        {
            // "*" is kept for any Format without a case below, such as Brazil, Australia, Canada,
            // USA and UK.
            string s = "*";
            switch (f)
            {
                case Format.Argentina:
                case Format.Austria:
                case Format.Belgium:
                case Format.Denmark:
                case Format.Estonia:
                case Format.Finland:
                case Format.Germany:
                case Format.Italy:
                case Format.Poland:
                case Format.Portugal:
                case Format.SaudiArabia:
                case Format.Spain:
                case Format.Sweden:
                    // These thirteen formats share this one pattern string, which differs from the
                    // string assigned by every case after it.
                    s = "^...( )*..$";
                    break;
                // This case and each case after it assign the same string literal. Because they
                // are separate cases, any one of them can be changed without affecting the others.
                case Format.SouthAfrica:
                    s = "...( )* ..";
                    break;
                case Format.Mexico:
                    s = "...( )* ..";
                    break;
                case Format.Venezuela:
                    s = "...( )* ..";
                    break;
                case Format.China:
                case Format.India:
                case Format.Japan:
                case Format.Korea:
                    s = "...( )* ..";
                    break;
                case Format.France:
                case Format.Israel:
                case Format.Taiwan:
                    s = "...( )* ..";
                    break;
            }
            return s;
        }

        /// <summary>
        /// setaddressformat.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="type">The type.</param>
        public void SetAddressFormat(Format format, Destination type)
        {
            // The three lists are cleared first, so labels, elements and text entries come only
            // from this call. The per-element fields are not cleared here; only the branches below
            // reassign or null them.
            this.ClearElements();
            this.ClearLabels();
            this.ClearTextElements();
            // The type is stored before the switch, so GetElementsNotUsed checks the fields
            // against this destination even on branches that build no elements.
            this.AddressType = type;
            // The pattern string is taken for every format, including those that only add labels
            // below.
            this.mZipCodeFormat = GetZipCodeFormat(format);
            // Two groups build full layouts by switching on type: the thirteen-format group and
            // SouthAfrica. Mexico, Venezuela, Brazil, the Australia, Canada and USA group, UK, the
            // China, India, Japan and Korea group, and the France, Israel and Taiwan group add
            // labels only and ignore type.
            switch (format)
            {
                case Format.Argentina:
                case Format.Austria: 
                case Format.Belgium:
                case Format.Denmark:
                case Format.Estonia:
                case Format.Finland:
                case Format.Germany:
                case Format.Italy:
                case Format.Poland:
                case Format.Portugal:
                case Format.SaudiArabia:
                case Format.Spain:
                case Format.Sweden:
                    // Each of the four destination cases below rebuilds the labels and either the
                    // element list with its fields or the text entries.
                    switch (type)
                    {
                        // Regular adds seven labels and eight elements. Company, State and the six
                        // order-only fields are nulled.
                        case Destination.Regular:
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_ZipCodeCity");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EmailInfo");
                            // The first constructor argument is the same Element the field is
                            // named for, and the same instance goes to mElements through
                            // AddElement further down.
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 1, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 2, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 3, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mStreet = new AddressElement(Element.Street, 4, 1, AddressElement.Alignment.Left, 0, true, 2, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 4, 2, AddressElement.Alignment.Right, 50, false, 3, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            this.mZipCode = new AddressElement(Element.ZipCode, 5, 1, AddressElement.Alignment.Left, 100, false, 4, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", true, Validation.None, "ACO_VAL_ZipCodeFormat");
                            this.mCity = new AddressElement(Element.City, 5, 2, AddressElement.Alignment.Right, 0, true, 5, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            this.mCountry = new AddressElement(Element.Country, 6, 1, AddressElement.Alignment.Left, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", true, Validation.None, "");
                            // The fields outside this layout are nulled explicitly, so neither the
                            // properties nor GetElementsNotUsed see elements left over from an
                            // earlier call.
                            this.mCompany = null;
                            this.mState = null;
                            this.mCustomerCode = null;
                            this.mCustomerNumber = null;
                            this.mGeoZone = null;
                            this.mPriceZone = null;
                            this.mEntreCode = null;
                            this.mPhone = null;
                            // The order of these calls sets the order of GetElements. Here it is
                            // address lines, street, street number, zip code, city, then country.
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mCountry);
                            break;
                        // Order adds ten labels and fourteen elements. Only State and Company are
                        // nulled, because every other field is assigned below.
                        case Destination.Order:
                            // The customer label and elements come first in Order layouts.
                            // GetLabel(0) therefore returns "ACO_LBL_CustomerCode" here but
                            // "ACO_LBL_AddrLine1" for Regular, so a caller reading labels by
                            // position must know the destination.
                            this.AddLabel("ACO_LBL_CustomerCode");
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_ZipCodeCity");
                            this.AddLabel("ACO_LBL_GeoZonePriceZone");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EntreCodePhone");
                            this.AddLabel("ACO_LBL_EmailInfo");
                            this.mCustomerCode = new AddressElement(Element.CustomerCode, 1, 1, AddressElement.Alignment.Left, 100, false, 0, Element.AddrLine1, AddressElement.Search.None, Element.None, "ACO_TTT_CustomerCode", false, Validation.Empty, "ACO_VAL_CustomerCodeMissing");
                            this.mCustomerNumber = new AddressElement(Element.CustomerNumber, 1, 2, AddressElement.Alignment.Left, 100, false, 1, Element.AddrLine1, AddressElement.Search.None, Element.None, "ACO_TTT_CustomerNumber", false, Validation.None, "");
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 2, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 3, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 4, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mStreet = new AddressElement(Element.Street, 5, 1, AddressElement.Alignment.Left, 0, true, 3, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 5, 2, AddressElement.Alignment.Right, 50, false, 4, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            this.mZipCode = new AddressElement(Element.ZipCode, 6, 1, AddressElement.Alignment.Left, 100, false, 5, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", true, Validation.None, "ACO_VAL_ZipCodeFormat");
                            this.mCity = new AddressElement(Element.City, 6, 2, AddressElement.Alignment.Right, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            this.mGeoZone = new AddressElement(Element.GeoZone, 7, 1, AddressElement.Alignment.Left, 100, false, 7, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_GeoZone", false, Validation.None, "");
                            this.mPriceZone = new AddressElement(Element.PriceZone, 7, 2, AddressElement.Alignment.Right, 0, true, 8, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_PriceZone", false, Validation.None, "");
                            this.mCountry = new AddressElement(Element.Country, 8, 1, AddressElement.Alignment.Left, 0, true, 9, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", false, Validation.None, "");
                            this.mEntreCode = new AddressElement(Element.EntreCode, 9, 1, AddressElement.Alignment.Left, 100, false, 10, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_EntreCode", false, Validation.None, "");
                            this.mPhone = new AddressElement(Element.Phone, 9, 2, AddressElement.Alignment.Right, 0, true, 11, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Phone", false, Validation.None, "");
                            this.mState = null;
                            this.mCompany = null;
                            // The element order matches the assignment order above: customer
                            // fields first, then the address fields, then GeoZone, PriceZone,
                            // Country, EntreCode and Phone.
                            this.AddElement(this.mCustomerCode);
                            this.AddElement(this.mCustomerNumber);
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mGeoZone);
                            this.AddElement(this.mPriceZone);
                            this.AddElement(this.mCountry);
                            this.AddElement(this.mEntreCode);
                            this.AddElement(this.mPhone);
                            break;
						// Text adds no labels and no AddressElement entries, so mLabels and
						// mElements stay empty from the clears. This branch assigns no per-element
						// field, so the properties keep whatever an earlier call stored.
						case Destination.Text:
                            // Entries are appended straight to the list, which ClearTextElements
                            // emptied at the start of this method.
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine1, Environment.NewLine));
                            // The eight entries follow the Regular element order, each paired with
                            // its string. Street and ZipCode get a space, Country gets an empty
                            // string, and the rest get Environment.NewLine.
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine2, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine3, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.Street, " "));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.StreetNo, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.ZipCode, " "));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.City, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.Country, ""));
                            break;
                        // InternetOrder adds eight labels and ten elements, and it nulls Company,
                        // State, GeoZone, PriceZone, CustomerCode and CustomerNumber.
                        // GetElementsNotUsed has no case for this destination, so it returns an
                        // empty array whatever these fields hold.
                        case Destination.InternetOrder:
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_ZipCodeCity");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EntreCodePhone");
                            this.AddLabel("ACO_LBL_EmailInfo");
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 1, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 2, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 3, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mStreet = new AddressElement(Element.Street, 4, 1, AddressElement.Alignment.Left, 0, true, 3, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 4, 2, AddressElement.Alignment.Right, 50, false, 4, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            // ZipCode passes false after the "ACO_TTT_ZipCode" string here, where
                            // the Regular and Order paths of this group pass true.
                            this.mZipCode = new AddressElement(Element.ZipCode, 5, 1, AddressElement.Alignment.Left, 100, false, 5, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", false, Validation.None, "ACO_VAL_ZipCodeFormat");
                            this.mCity = new AddressElement(Element.City, 5, 2, AddressElement.Alignment.Right, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            this.mCountry = new AddressElement(Element.Country, 6, 1, AddressElement.Alignment.Left, 0, true, 9, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", false, Validation.None, "");
                            this.mEntreCode = new AddressElement(Element.EntreCode, 7, 1, AddressElement.Alignment.Left, 100, false, 10, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_EntreCode", false, Validation.None, "");
                            this.mPhone = new AddressElement(Element.Phone, 7, 2, AddressElement.Alignment.Right, 0, true, 11, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Phone", false, Validation.None, "");
                            this.mCompany = null;
                            this.mState = null;
                            this.mGeoZone = null;
                            this.mPriceZone = null;
                            this.mCustomerCode = null;
                            this.mCustomerNumber = null;            
                            // The same instances go to mElements, in the order address lines,
                            // street, street number, zip code, city, country, EntreCode and Phone.
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mCountry);
                            this.AddElement(this.mEntreCode);
                            this.AddElement(this.mPhone);
                            break;
                    }
                
                    // This ends the thirteen-format group. A type with no inner case leaves the
                    // lists empty and the fields unchanged.
                    break;
                    
                // SouthAfrica mirrors the four destinations above with Company added, City placed
                // before ZipCode and "ACO_LBL_CityZipCode" as the label. Regular adds eight labels
                // and nine elements and nulls State and the six order-only fields.
                case Format.SouthAfrica:
                    switch (type)
                    {
                        case Destination.Regular:
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_Company");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_CityZipCode");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EmailInfo");
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 1, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 2, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 3, 1, AddressElement.Alignment.Left, 0, true, 0, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mCompany = new AddressElement(Element.Company, 4, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_Company", false, Validation.None, "");
                            this.mStreet = new AddressElement(Element.Street, 5, 1, AddressElement.Alignment.Left, 0, true, 2, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 5, 2, AddressElement.Alignment.Right, 50, false, 3, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            this.mCity = new AddressElement(Element.City, 6, 1, AddressElement.Alignment.Left, 0, true, 4, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            // ZipCode here uses Validation.ZipCodeFormatEmpty, while the
                            // thirteen-format group passes Validation.None for the same element.
                            this.mZipCode = new AddressElement(Element.ZipCode, 6, 2, AddressElement.Alignment.Right, 100, false, 5, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", true, Validation.ZipCodeFormatEmpty, "ACO_VAL_ZipCodeFormat");
                            this.mCountry = new AddressElement(Element.Country, 7, 1, AddressElement.Alignment.Left, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", true, Validation.None, "");
                            this.mState = null;
                            this.mCustomerCode = null;
                            this.mCustomerNumber = null;
                            this.mGeoZone = null;
                            this.mPriceZone = null;
                            this.mEntreCode = null;
                            this.mPhone = null;
                            // City is added before ZipCode, so GetElements lists them in that
                            // order for this format.
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mCompany);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mCountry);
                            break;
                        // Order adds eleven labels and fifteen elements. Only State is nulled, so
                        // GetElementsNotUsed with Order returns {State}.
                        case Destination.Order:
                            this.AddLabel("ACO_LBL_CustomerCode");
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_Company");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_CityZipCode");
                            this.AddLabel("ACO_LBL_GeoZonePriceZone");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EntreCodePhone");
                            this.AddLabel("ACO_LBL_EmailInfo");
                            this.mCustomerCode = new AddressElement(Element.CustomerCode, 1, 1, AddressElement.Alignment.Left, 100, false, 0, Element.AddrLine1, AddressElement.Search.None, Element.None, "ACO_TTT_CustomerCode", false, Validation.Empty, "ACO_VAL_CustomerCodeMissing");
                            this.mCustomerNumber = new AddressElement(Element.CustomerNumber, 1, 2, AddressElement.Alignment.Left, 100, false, 1, Element.AddrLine1, AddressElement.Search.None, Element.None, "ACO_TTT_CustomerNumber", false, Validation.None, "");
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 2, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 3, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 4, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mCompany = new AddressElement(Element.Company, 5, 1, AddressElement.Alignment.Left, 0, true, 2, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_Company", false, Validation.None, "");
                            this.mStreet = new AddressElement(Element.Street, 6, 1, AddressElement.Alignment.Left, 0, true, 3, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 6, 2, AddressElement.Alignment.Right, 50, false, 4, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            this.mCity = new AddressElement(Element.City, 7, 1, AddressElement.Alignment.Left, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            this.mZipCode = new AddressElement(Element.ZipCode, 7, 2, AddressElement.Alignment.Right, 100, false, 5, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", true, Validation.ZipCodeFormatEmpty, "ACO_VAL_ZipCodeFormat");
                            this.mGeoZone = new AddressElement(Element.GeoZone, 8, 1, AddressElement.Alignment.Left, 100, false, 7, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_GeoZone", false, Validation.None, "");
                            this.mPriceZone = new AddressElement(Element.PriceZone, 8, 2, AddressElement.Alignment.Right, 0, true, 8, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_PriceZone", false, Validation.None, "");
                            this.mCountry = new AddressElement(Element.Country, 9, 1, AddressElement.Alignment.Left, 0, true, 9, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", false, Validation.None, "");
                            this.mEntreCode = new AddressElement(Element.EntreCode, 10, 1, AddressElement.Alignment.Left, 100, false, 10, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_EntreCode", false, Validation.None, "");
                            this.mPhone = new AddressElement(Element.Phone, 10, 2, AddressElement.Alignment.Right, 0, true, 11, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Phone", false, Validation.None, "");
                            this.mState = null;
                            // GetElements returns these fifteen entries in this order, with City
                            // before ZipCode as in the Regular path.
                            this.AddElement(this.mCustomerCode);
                            this.AddElement(this.mCustomerNumber);
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mCompany);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mGeoZone);
                            this.AddElement(this.mPriceZone);
                            this.AddElement(this.mCountry);
                            this.AddElement(this.mEntreCode);
                            this.AddElement(this.mPhone);
                            break;
						// Nine text entries. Company has its own NewLine entry, City takes the
						// space, and ZipCode ends that line.
						case Destination.Text:
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine1, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine2, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.AddrLine3, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.Company, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.Street, " "));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.StreetNo, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.City, " "));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.ZipCode, Environment.NewLine));
                            this.mTextAddressElements.Add(new TextAddressElement(Element.Country, ""));
                            break;
                        // InternetOrder adds eight labels and eleven elements, and it nulls State,
                        // GeoZone, PriceZone, CustomerCode and CustomerNumber.
                        case Destination.InternetOrder:
                            this.AddLabel("ACO_LBL_AddrLine1");
                            this.AddLabel("ACO_LBL_AddrLine2");
                            this.AddLabel("ACO_LBL_AddrLine3");
                            this.AddLabel("ACO_LBL_Company");
                            this.AddLabel("ACO_LBL_StreetStreetNumber");
                            this.AddLabel("ACO_LBL_CityZipCode");
                            this.AddLabel("ACO_LBL_Country");
                            this.AddLabel("ACO_LBL_EntreCodePhone");
                            this.mAddressLine1 = new AddressElement(Element.AddrLine1, 1, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine1", true, Validation.Empty, "ACO_VAL_AddrLine1Missing");
                            this.mAddressLine2 = new AddressElement(Element.AddrLine2, 2, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine2", true, Validation.Empty, "ACO_VAL_AddrLine2Missing");
                            this.mAddressLine3 = new AddressElement(Element.AddrLine3, 3, 1, AddressElement.Alignment.Left, 0, true, 1, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_AddrLine3", true, Validation.Empty, "ACO_VAL_AddrLine3Missing");
                            this.mCompany = new AddressElement(Element.Company, 4, 1, AddressElement.Alignment.Left, 0, true, 2, Element.Street, AddressElement.Search.None, Element.None, "ACO_TTT_Company", false, Validation.None, "");
                            this.mStreet = new AddressElement(Element.Street, 5, 1, AddressElement.Alignment.Left, 0, true, 3, Element.StreetNo, AddressElement.Search.Street, Element.StreetNo, "ACO_TTT_Street", true, Validation.Empty, "ACO_VAL_StreetMissing");
                            this.mStreetNo = new AddressElement(Element.StreetNo, 5, 2, AddressElement.Alignment.Right, 50, false, 4, Element.ZipCode, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_StreetNumber", true, Validation.Empty, "ACO_VAL_StreetNumberMissing");
                            this.mCity = new AddressElement(Element.City, 6, 1, AddressElement.Alignment.Left, 0, true, 6, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_City", true, Validation.Empty, "ACO_VAL_CityMissing");
                            this.mZipCode = new AddressElement(Element.ZipCode, 6, 2, AddressElement.Alignment.Right, 100, false, 5, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_ZipCode", true, Validation.ZipCodeFormatEmpty, "ACO_VAL_ZipCodeFormat");
                            this.mCountry = new AddressElement(Element.Country, 7, 1, AddressElement.Alignment.Left, 0, true, 9, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Country", false, Validation.None, "");
                            this.mEntreCode = new AddressElement(Element.EntreCode, 8, 1, AddressElement.Alignment.Left, 100, false, 10, Element.City, AddressElement.Search.ZipCode, Element.None, "ACO_TTT_EntreCode", false, Validation.None, "");
                            this.mPhone = new AddressElement(Element.Phone, 8, 2, AddressElement.Alignment.Right, 0, true, 11, Element.None, AddressElement.Search.None, Element.None, "ACO_TTT_Phone", false, Validation.None, "");
                            this.mState = null;
                            this.mGeoZone = null;
                            this.mPriceZone = null;
                            this.mCustomerCode = null;
                            this.mCustomerNumber = null;
                            // The same eleven instances go to mElements, with City before ZipCode
                            // and EntreCode and Phone last.
                            this.AddElement(this.mAddressLine1);
                            this.AddElement(this.mAddressLine2);
                            this.AddElement(this.mAddressLine3);
                            this.AddElement(this.mCompany);
                            this.AddElement(this.mStreet);
                            this.AddElement(this.mStreetNo);
                            this.AddElement(this.mCity);
                            this.AddElement(this.mZipCode);
                            this.AddElement(this.mCountry);
                            this.AddElement(this.mEntreCode);
                            this.AddElement(this.mPhone);                    
                            break;
                    }

                    break;
                    
                // Mexico adds eight labels and nothing else, whatever the type. mElements and
                // mTextAddressElements stay empty, and the per-element fields keep their earlier
                // values. For example, (Germany, Regular) followed by (Mexico, Regular) leaves
                // GetElements empty, while the properties still return the Germany instances and
                // GetElementsNotUsed still gives {Company, State}.
                case Format.Mexico:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetStreetNumber");
                    this.AddLabel("ACO_LBL_State");
                    this.AddLabel("ACO_LBL_ZipCodeCity");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // Venezuela has the same eight labels as Mexico, except that "ACO_LBL_CityZipCode"
                // replaces "ACO_LBL_ZipCodeCity". Like the other label-only branches, it leaves
                // elements and fields untouched.
                case Format.Venezuela:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetStreetNumber");
                    this.AddLabel("ACO_LBL_State");
                    this.AddLabel("ACO_LBL_CityZipCode");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // Brazil adds seven labels, with a single combined zip code, city and state label.
                // GetZipCodeFormat has no case for it, so ZipCodeFormat becomes "*".
                case Format.Brazil:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetStreetNumber");
                    this.AddLabel("ACO_LBL_ZipCodeCityState");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // These three formats share seven labels, using "ACO_LBL_StreetNumberStreet" and
                // "ACO_LBL_CityStateZipCode". Their ZipCodeFormat is "*".
                case Format.Australia: 
                case Format.Canada:
                case Format.USA:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetNumberStreet");
                    this.AddLabel("ACO_LBL_CityStateZipCode");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // UK adds eight labels, keeping "ACO_LBL_City" and "ACO_LBL_StateZipCode" as
                // separate entries. Its ZipCodeFormat is "*".
                case Format.UK:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetNumberStreet");
                    this.AddLabel("ACO_LBL_City");
                    this.AddLabel("ACO_LBL_StateZipCode");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // These four formats share eight labels, with a separate "ACO_LBL_State" label
                // before "ACO_LBL_CityZipCode".
                case Format.China:
                case Format.India:
                case Format.Japan:
                case Format.Korea:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetNumberStreet");
                    this.AddLabel("ACO_LBL_State");
                    this.AddLabel("ACO_LBL_CityZipCode");
                    this.AddLabel("ACO_LBL_Country");
                    break;

                // These three formats share seven labels, using "ACO_LBL_StreetNumberStreet" and
                // "ACO_LBL_ZipCodeCity". A Format with no case here only gets the clears, the
                // stored type and the pattern string.
                case Format.France: 
                case Format.Israel: 
                case Format.Taiwan:
                    this.AddLabel("ACO_LBL_AddrLine1");
                    this.AddLabel("ACO_LBL_AddrLine2");
                    this.AddLabel("ACO_LBL_AddrLine3");
                    this.AddLabel("ACO_LBL_Company");
                    this.AddLabel("ACO_LBL_StreetNumberStreet");
                    this.AddLabel("ACO_LBL_ZipCodeCity");
                    this.AddLabel("ACO_LBL_Country");
                    break;
            }
        }
    }
}
