using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using Quavozo.Utility.Database;
using Xunit;
using SearchModes = Quavozo.K2.Model.Economy.PriceLists.PriceDiscountSearchCustomers.SearchModes;

namespace Quavozo.K2.Tests.Part008
{
    /// <summary>
    /// The stored procedure calls that server components send. The component is given a connection
    /// that was never opened, as if it were the one of an open transaction: the command is built
    /// with all its parameters, fails at once without a server, and DatabaseAccess records it with
    /// its EXEC text.
    /// </summary>
    public class ProcedureCallTests
    {
        internal static readonly FieldInfo TransactionConnection = typeof(Quavozo.K2.Server.DatabaseAccess).GetField("_connection", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// The EXEC text of the newest recorded call of the procedure that runs the call, or null
        /// when it does not run that procedure. What the component then does with the data that it
        /// did not get is not looked at.
        /// </summary>
        private static string CallOf(Quavozo.K2.Server.DatabaseAccess component, Action call, string procedure)
        {
            TransactionConnection.SetValue(component, new SqlConnection());
            Record.Exception(call);
            ExecutedCommandInformation recorded = Quavozo.Utility.Database.DatabaseAccess.ExecutedCommands.FirstOrDefault(c => c.Action == procedure);
            return recorded == null ? null : recorded.Call;
        }

        [Fact]
        public void AccessCheck_CheckAlterPermission_SendsTheOrderHolder()
        {
            var access = new Quavozo.K2.Server.AccessCheck();

            Assert.Equal("EXEC k2_sys_check_alter_permission @OFF_Id=7101", CallOf(access, () => access.CheckAlterPermission(7101), "k2_sys_check_alter_permission"));
        }

        [Fact]
        public void Search_SendsActiveOnly()
        {
            var types = new Quavozo.K2.Server.Economy.PriceAccountingType();

            Assert.Equal("EXEC k2_pae_get_all @OFF_Id=7201, @activeOnly=True", CallOf(types, () => types.Search(7201, true), "k2_pae_get_all"));
            var shipmentTypes = new Quavozo.K2.Server.Settings.ShipmentType();
            Assert.Equal("EXEC k2_sty_get_all @OFF_Id=7201, @activeOnly=True", CallOf(shipmentTypes, () => shipmentTypes.Search(7201, true), "k2_sty_get_all"));
            var priceAccesses = new Quavozo.K2.Server.Settings.ResourcePriceAccess();
            Assert.Equal("EXEC k2_rpa_get_all @OFF_Id=7201, @activeOnly=True", CallOf(priceAccesses, () => priceAccesses.Search(7201, true), "k2_rpa_get_all"));
        }

        [Fact]
        public void OrderDataStructure_GetTISState_ReadsWithTheGetter()
        {
            var orders = new Quavozo.K2.Server.Orders.OrderDataStructure();

            Assert.Equal("EXEC k2_ods_get_tis_state @OFF_Id=1, @DEL_Id=7131", CallOf(orders, () => orders.GetTISState(1, 7131), "k2_ods_get_tis_state"));
        }

        [Fact]
        public void ExternalDataFormat_Save_StoresTheSelector()
        {
            var formats = new Quavozo.K2.Server.Settings.EdiSettings.ExternalDataFormat();
            var field = new Quavozo.K2.Model.ExternalDataFormatTextField { OFF_Id = 1, EFF_Id = 7142, EFF_EDF_Id = 7141 };
            var format = new Quavozo.K2.Model.ExternalDataFormat { OFF_Id = 1, EDF_Id = 7141, EDF_Name = "Orders", Selector = field };
            format.ExternalDataFormatTextFields.Add(field);

            Assert.Contains("@EDF_EFF_Id_Selector=7142,", CallOf(formats, () => formats.Save(format, false, 1, false, 0, null), "k2_edf_save"));
        }

        [Fact]
        public void SupplierBillExportSetting_SaveExport_NamesTheExport()
        {
            var settings = new Quavozo.K2.Server.Economy.SupplierBills.Exports.SupplierBillExportSetting();
            var setting = new Quavozo.K2.Model.SupplierBillExportSetting { OFF_Id = 1, SCS_Id = 7191 };
            // The request as the API binds it: each argument by its name.
            var request = new Dictionary<string, object> { { "mod", setting }, { "SEC_SES_Id", 7192 }, { "Checked", true } };
            MethodInfo saveExport = typeof(Quavozo.K2.Server.Economy.SupplierBills.Exports.SupplierBillExportSetting).GetMethod("SaveExport");
            object[] arguments = saveExport.GetParameters().Select(p => request[p.Name]).ToArray();

            Assert.Equal("EXEC k2_scs_save_export @OFF_Id=1, @SEC_SCS_Id=7191, @SEC_SES_Id=7192, @Checked=True", CallOf(settings, () => saveExport.Invoke(settings, arguments), "k2_scs_save_export"));
        }

        [Fact]
        public void PriceDiscountSearchCustomers_GetAll_SearchesWithTheCallersOwnCriteria()
        {
            var search = new Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers();
            Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.keyWord = "Anna";
            Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.searchMode = SearchModes.Name;
            // Another request sets its own criteria in the meantime.
            var other = new Thread(() =>
            {
                Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.keyWord = "Storgatan";
                Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.searchMode = SearchModes.Street;
            });
            other.Start();
            other.Join();
            try
            {
                Assert.Equal("EXEC k2_pdi_get_all_customers @OFF_Id=1, @SearchText='Anna', @SearchMode='NAME'", CallOf(search, () => search.GetAll(1, 0), "k2_pdi_get_all_customers"));
            }
            finally
            {
                Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.keyWord = "";
                Quavozo.K2.Server.Economy.PriceLists.PriceDiscountSearchCustomers.searchMode = 0;
            }
        }
    }
}
