/*
 * Tests model classes that load from DataRow objects: change tracking and database merge on
 * Address, equality and hashing on ActiveDevice, the HasValue rule of AccountingRule, and Load
 * methods that read nullable or missing columns. Row builds a one-row table from name and value
 * pairs, so each test gives a model exactly the columns it reads. FrequentAddress loads a baseline
 * address that the tracking and merge tests then edit. Null arguments become DBNull, which lets
 * the tests check that each model turns those columns into null, empty text or zero.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Order;
using Xunit;

namespace Quavozo.K2.Tests.Part007
{
    public class ModelTests
    {
        /// <summary>
        /// Arguments alternate between name and value, so the count must be even. Example: Row("A",
        /// 1, "B", null) makes column A of type int and column B of type object holding DBNull, and
        /// returns the single row.
        /// </summary>
        private static DataRow Row(params object[] nameValues)
        {
            var table = new DataTable();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                // A null value has no runtime type, so it becomes DBNull in a column of type
                // object. Any other value sets its column's type.
                object value = nameValues[i + 1] ?? DBNull.Value;
                table.Columns.Add((string)nameValues[i], value == DBNull.Value ? typeof(object) : value.GetType());
            }
            // Every column is added before NewRow so the row has every field. The row is then
            // added to the table so that row.Table works, which the schedule test uses to get
            // whole tables.
            DataRow row = table.NewRow();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                row[(string)nameValues[i]] = nameValues[i + 1] ?? DBNull.Value;
            }
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Only city and street vary between calls, so the tests can tell a loaded value from a
        /// database value. The Instructions column ends up in ADR_Info, as the tracking test
        /// checks.
        /// </summary>
        private static Address FrequentAddress(string city, string street)
        {
            var address = new Address();
            address.LoadFrequentAddress(3, Row("COU_Id", 46, "AddrLine1", "", "AddrLine2", "", "AddrLine3", "",
                "Company", "Acme", "Street", street, "StreetNo", "1", "ZipCode", "21100", "City", city, "State", "",
                "EntreCode", "", "Phone", "", "EmailAddress", "", "Instructions", "Gate 4"));
            return address;
        }

        [Fact]
        public void Address_ChangeTracking_ReportsOnlyFieldsEditedSinceLoad()
        {
            // A new Address reports no changes, and loading a row does not count as a change. Only
            // the later set of ADR_City does.
            Assert.Empty(new Address().GetChanges<Address>());

            Address address = FrequentAddress("Malmo", "Storgatan");
            Assert.Equal("Gate 4", address.ADR_Info);
            Assert.Empty(address.GetChanges<Address>());

            address.ADR_City = "Lund";
            // Assert.Single checks that there is exactly one change and returns it. The change
            // holds the property name, the value at load and the new value.
            var change = Assert.Single(address.GetChanges<Address>());
            Assert.Equal("ADR_City", change.Name);
            Assert.Equal("Malmo", change.OldValue);
            Assert.Equal("Lund", change.NewValue);
        }

        [Fact]
        public void Address_MergeWithDatabase_KeepsOwnEditsAndTakesOtherFieldsFromDatabase()
        {
            Address mine = FrequentAddress("Malmo", "Storgatan");
            mine.ADR_City = "Lund";
            Address database = FrequentAddress("Ystad", "Hamngatan");

            // The merge keeps the field edited locally (city Lund) and takes the unedited street
            // from the database copy.
            mine.SetDatabaseValuesAndDifferences(database);

            Assert.Equal("Lund", mine.ADR_City);
            Assert.Equal("Hamngatan", mine.ADR_Street);
        }

        [Fact]
        public void ActiveDevice_EqualsByOfficeEmployeeAndVehicleOnly()
        {
            // a and b differ only in ACD_Id and are equal. c adds a vehicle id and is not equal,
            // so equality covers office, employee and vehicle only.
            var a = new ActiveDevice { OFF_Id = 1, ACD_EMP_Id = 2, ACD_Id = 10 };
            var b = new ActiveDevice { OFF_Id = 1, ACD_EMP_Id = 2, ACD_Id = 11 };
            var c = new ActiveDevice { OFF_Id = 1, ACD_EMP_Id = 2, ACD_VHC_Id = 5 };

            // Pins the hash of a to a fixed value, so any change to how the hash is computed makes
            // this test fail.
            Assert.Equal(207414, a.GetHashCode());
            Assert.True(a.Equals(b));
            Assert.False(a.Equals(c));
            Assert.False(a.Equals(null));
        }

        [Fact]
        public void ActiveDevice_Equals_TellsApartDevicesWhoseHashesCollide()
        {
            // a and b have different employee and vehicle ids but the same hash, so Equals must
            // compare the fields and not only the hashes.
            var a = new ActiveDevice { OFF_Id = 1, ACD_EMP_Id = 2 };
            var b = new ActiveDevice { OFF_Id = 1, ACD_EMP_Id = 1, ACD_VHC_Id = 23 };

            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.Equals(b));
            // An int equal to the hash is not an ActiveDevice, and Equals returns false for it.
            Assert.False(a.Equals(a.GetHashCode()));
        }

        [Fact]
        public void AccountingRule_HasValue_NeedsANonzeroAccountDirectlyOrInALoadedGroup()
        {
            // A zero direct account gives no value. A delivery group id of 4 also gives no value
            // while the group itself is not loaded.
            var rule = new AccountingRule { ACR_ACC_Id_DiffInternal = 0, ACR_PAG_Id_Delivery = 4 };
            Assert.False(rule.HasValue);

            // A loaded group whose only account is 0 still gives no value. Adding account 17 makes
            // HasValue true.
            rule.Delivery = new PriceAccountingGroup();
            rule.Delivery.PriceAccountingAccounts.Add(new PriceAccountingAccount { PAA_ACC_Id = 0 });
            Assert.False(rule.HasValue);

            rule.Delivery.PriceAccountingAccounts.Add(new PriceAccountingAccount { PAA_ACC_Id = 17 });
            Assert.True(rule.HasValue);

            // A nonzero reverse diff account alone is enough for HasValue.
            Assert.True(new AccountingRule { ACR_ACC_Id_DiffInternalReverse = 17 }.HasValue);
        }

        [Fact]
        public void ObjectSchedule_LoadScheduleAndBreaks_SortsRowsByTheirDataKind()
        {
            // Both tables have a Data column. LoadScheduleAndBreaks takes the schedule from rows
            // marked OBJECTSCHEDULE and breaks from rows marked OBJECTSCHEDULEBREAK.
            var ds = new DataSet();
            DataTable schedule = Row("Data", "OBJECTSCHEDULE", "OFF_Id", 1, "OSC_Id", 7, "OSC_ValidFromDate", new DateTime(2024, 1, 1),
                "OSC_ValidUntilDate", null, "OSC_Options", "", "OSC_Type", 2, "OSC_Interval", 3, "OSC_Weekdays", false,
                "OSC_Holidays", true, "OSC_DaysBeforeHolidays", false, "OSC_Active", true, "OSC_AutoGenerate", false).Table;
            DataTable breaks = Row("Data", "OBJECTSCHEDULEBREAK", "OFF_Id", 1, "OSB_Id", 9, "OSB_OSC_Id", 7,
                "OSB_FromDate", new DateTime(2024, 7, 1), "OSB_UntilDate", new DateTime(2024, 7, 31)).Table;
            // Positional values follow the column order Data, OFF_Id, OSB_Id, OSB_OSC_Id,
            // OSB_FromDate, OSB_UntilDate. Because this row carries a different Data value, Breaks
            // must still hold only the break with id 9.
            breaks.Rows.Add("SOMETHINGELSE", 1, 10, 7, DateTime.Today, DateTime.Today);
            ds.Tables.Add(schedule);
            ds.Tables.Add(breaks);

            var os = new ObjectSchedule(1);
            os.LoadScheduleAndBreaks(ds);

            Assert.Equal(7, os.OSC_Id);
            // The null until-date went in as DBNull and must load as null.
            Assert.Null(os.OSC_ValidUntilDate);
            Assert.Equal(3, os.OSC_Interval);
            var brk = Assert.Single(os.Breaks);
            Assert.Equal(new DateTime(2024, 7, 31), brk.OSB_UntilDate);
        }

        [Fact]
        public void DeliveryOptionPrice_Load_ReadsPriceAndFlagsSoASaveSendsThemBack()
        {
            var price = new DeliveryOptionPrice();
            // DOP_NoFuelExtra is null and must load as a null flag, not as false. The other flags
            // and the decimal price factor and price must read back as given.
            price.Load(Row("OFF_Id", 1, "DOP_Id", 5, "DOP_DEO_Id", 2, "DOP_PCC_Id", 3, "DOP_PLI_Id", 4, "DOP_RPC_Id", 6,
                "DOP_PriceFactor", 1.5m, "DOP_Price", 120m, "DOP_FixedPrice", true, "DOP_NoFuelExtra", null,
                "DOP_NoCurrencyExtra", false, "DOP_ExemptFromDiscount", true, "DOP_Active", true));

            Assert.Equal(6, price.DOP_RPC_Id);
            Assert.Equal(1.5m, price.DOP_PriceFactor);
            Assert.Equal(120m, price.DOP_Price);
            Assert.True(price.DOP_FixedPrice);
            Assert.Null(price.DOP_NoFuelExtra);
            Assert.True(price.DOP_ExemptFromDiscount);
        }

        [Fact]
        public void Load_NullOptionalColumns_StayEmptyInsteadOfFailing()
        {
            // STS_InternetName and STS_Descr are DBNull. The constructor must load them as null
            // without throwing, while Name comes from STS_Name.
            var status = new Quavozo.K2.Model.Cache.Status(Row("OFF_Id", 1, "STS_Id", 7, "STS_Order", 1, "STS_Color", 255,
                "STS_Trashed", false, "STS_Miss", false, "STS_SendInvoice", true, "STS_PropagateAll", false,
                "STS_PropagateSingle", false, "STS_RemoveInDailyCleanup", false, "STS_NotificationAvailInternet", false,
                "STS_AvailableOnTerminalWeb", true, "STS_AvailableOnSupplierWeb", false, "STS_AvailableOnSubcontractorWeb", false,
                "STS_AvailableOnVehicleWeb", false, "STS_AvailableOnEmployeeWeb", false, "STS_Code", "DEL", "STS_Name", "Delivered",
                "STS_InternetName", null, "STS_Descr", null, "STS_Default", false, "STS_Active", true,
                "STS_Changed", new DateTime(2024, 1, 1)));
            Assert.Equal("Delivered", status.Name);
            Assert.Null(status.STS_Descr);

            var place = new TerminalPrintingPlace();
            // Only the freight bill report id is set (9). The package label and sort label report
            // ids are DBNull and must stay null.
            place.Load(Row("OFF_Id", 1, "TPP_Id", 3, "TPP_Name", "Dock 1", "TPP_Active", true, "TPP_HUB_Id", 2,
                "TPP_LabelPrinter", "L1", "TPP_FreightBillPrinter", "F1", "TPP_SortLabelPrinter", "S1",
                "TPP_AssignmentListPrinter", "A1", "TPP_REP_Id_FreightBill", 9, "TPP_REP_Id_PackageLabel", null,
                "TPP_REP_Id_SortLabel", null));
            Assert.Equal(9, place.TPP_REP_Id_FreightBill);
            Assert.Null(place.TPP_REP_Id_PackageLabel);
            Assert.Null(place.TPP_REP_Id_SortLabel);
        }

        [Fact]
        public void EstimatedTimeOfArrival_Load_KeepsTheDeviceLinkThatTheMobileQueryFiltersOn()
        {
            var eta = new EstimatedTimeOfArrival();
            // A null ETA_EstimatedTime must load as null, and the device link 8 and shipment link
            // 12 must be kept.
            eta.Load(Row("OFF_Id", 1, "ETA_Id", 4, "ETA_ACD_Id", 8, "ETA_SHI_Id", 12,
                "ETA_StartTime", new DateTime(2024, 3, 1, 8, 0, 0), "ETA_EstimatedTime", null));
            Assert.Equal(8, eta.ETA_ACD_Id);
            Assert.Equal(12, eta.ETA_SHI_Id);
            Assert.Null(eta.ETA_EstimatedTime);
        }

        [Fact]
        public void OrderAgreementPodType_Load_ReadsDetailsOnlyForAStoredLink()
        {
            var unstored = new OrderAgreementPodType();
            // With OAD_Id null, the row has no detail columns at all. Load must still keep the POT
            // link 3 and leave OAD_Id at 0 and OAD_Code empty, without reading the absent columns.
            unstored.Load(Row("OFF_Id", 1, "OAD_Id", null, "OAD_OAG_Id", 2, "OAD_POT_Id", 3));
            Assert.Equal(0, unstored.OAD_Id);
            Assert.Equal(3, unstored.OAD_POT_Id);
            Assert.Equal("", unstored.OAD_Code);

            var stored = new OrderAgreement();
            // AddPodType loads a stored link (OAD_Id 5) into PodTypes. Its null text column
            // becomes an empty string and its null status id becomes 0.
            stored.AddPodType(Row("OFF_Id", 1, "OAD_Id", 5, "OAD_OAG_Id", 2, "OAD_POT_Id", 3, "OAD_STS_Id_NoImport", null,
                "OAD_ECF_Id", 6, "OAD_REP_Id", null, "OAD_Code", "POD", "OAD_SubCode", null, "OAD_Descr", "Signed",
                "OAD_NoExport", true, "OAD_CreateUnknownPackagePod", null, "OAD_Default", false));
            var pod = Assert.Single(stored.PodTypes);
            Assert.Equal("POD", pod.OAD_Code);
            Assert.Equal("", pod.OAD_SubCode);
            Assert.Equal(0, pod.OAD_STS_Id_NoImport);
            Assert.True(pod.OAD_NoExport);
        }
    }
}
