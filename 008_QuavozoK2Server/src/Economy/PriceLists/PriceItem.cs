/*
 * Reads and writes price items through stored procedures named k2_pcc2_*, keyed by an office id
 * (OFF_Id) and usually an item id (PCC_Id). Every method follows the same path: it builds an
 * object[,] of name/value rows and passes it, with a procedure name, to a helper called on this.
 * Reads come back as a DataSet. Changes return the helper's bool. Saves return the scalar result
 * converted with Util.CheckForNullInteger. The class declares no fields, so calls share no state
 * and can run in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class PriceItem : DatabaseAccess, IChildK2ServerComponent
	{
        #region IChildComponent Members

        /// <summary>
        /// The getter gives 0 whatever was assigned, and the setter discards its value, so no
        /// parent id is kept on this object.
        /// </summary>
        public int ParentId
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }
        #endregion

		public bool CheckDelete(int OFF_Id,int PCC_Id)
		{
			// Reads the UseCount output of k2_pcc2_check_delete through
			// ExecuteNonQueryParameterResult and converts it with Util.CheckForNullBool. The
			// method returns the negation of that conversion, so it returns true exactly when the
			// conversion yields false.
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}};
            return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_pcc2_check_delete", "UseCount", sqlParam));
		}

		public bool Delete(int OFF_Id,int PCC_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}};
			return this.ExecuteNonQuery("k2_pcc2_delete", sqlParam);
		}

        /// <summary>
        /// Takes the same OFF_Id/PCC_Id pair as Delete but runs a separate procedure. Neither
        /// method calls the other, so callers decide whether and in which order to run both.
        /// </summary>
        public bool DeleteSubItems(int OFF_Id, int PCC_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id }, { "PCC_Id", PCC_Id } };
            return this.ExecuteNonQuery("k2_pcc2_delete_subitems", sqlParam);
        }

        /// <summary>
        /// This read is keyed by a price list id (PLI_Id) rather than an item id, so it covers a
        /// whole list instead of one PCC_Id.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}}; 
			return this.ExecuteDataSet("k2_pcc2_get_all", sqlParam);
		}

		public DataSet GetAllSubItems(int OFF_Id, int PCC_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}}; 
			return this.ExecuteDataSet("k2_pcc2_get_all_subitems", sqlParam);
		}

        /// <summary>
        /// This is the only read here that sends PCC_Id and PLI_Id together, along with OFF_Id.
        /// </summary>
        public DataSet GetAllPriceItems(int OFF_Id, int PCC_Id, int PLI_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id }, { "PCC_Id", PCC_Id }, { "PLI_Id", PLI_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_priceitems", sqlParam);
        }

        public DataSet GetAllSingle(int OFF_Id, int PCC_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}}; 
			return this.ExecuteDataSet("k2_pcc2_get_all_single", sqlParam);
		}
	
		/// <summary>
		/// A single-field update: the flag goes to k2_pcc2_set_active unchanged, and the
		/// ExecuteNonQuery bool is handed straight back to the caller.
		/// </summary>
		public bool SetActive(int OFF_Id,int PCC_Id, bool PCC_Active)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}, {"PCC_Active", PCC_Active}}; 
			return this.ExecuteNonQuery("k2_pcc2_set_active", sqlParam);
		}

		public bool SetDefault(int OFF_Id,int PCC_Id)
		{
            throw new Exception("The method or operation is not implemented.");
		}

		public bool SetName(int OFF_Id,int PCC_Id, string PCC_Name)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}, {"PCC_Name", PCC_Name}}; 
			return this.ExecuteNonQuery("k2_pcc2_set_name", sqlParam);
		}
	
		public bool ChangeOrderAlpha(int OFF_Id,int ItemId)
		{
			return false;
		}

		/// <summary>
		/// The up flag carries the direction of the move, and the procedure applies it to this
		/// PCC_Id.
		/// </summary>
		public bool ChangeOrder(int OFF_Id, int PCC_Id,bool up)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}, {"up", up}}; 
			return this.ExecuteNonQuery("k2_pcc2_change_order", sqlParam);
		}

		public DataSet GetSingle(int OFF_Id, int PCC_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PCC_Id", PCC_Id}}; 
			return this.ExecuteDataSet("k2_pcc2_get_single", sqlParam);
		}

        /// <summary>
        /// Each argument maps one-to-one onto a row of sqlParam with the same name. Adding or
        /// removing a column therefore means changing this signature, the array below and the
        /// k2_pcc2_save procedure together.
        /// </summary>
        public int Save(
                        int OFF_Id,
                        int PCC_Id, 
                        int PCC_PLI_Id, 
                        int PCC_PCO_Id, 
                        int PCC_PIY_Id, 
                        int PCC_PRG_Id, 
                        int PCC_PCP_Id, 
                        int PCC_RPC_Id, 
                        int PCC_STY_Id, 
                        int PCC_PWD_Id, 
                        int PCC_WCA_Id, 
                        int PCC_PZC_Id, 
                        int PCC_TAX_Id, 
                        int PCC_PAE_Id, 
                        int PCC_RPS_Id, 
                        string PCC_Code, 
                        string PCC_Name,
                        string PCC_Descr, 
                        string PCC_ForceZipFrom,
                        string PCC_ForceZipTo,
                        decimal? PCC_MinimumPrice,
                        decimal? PCC_MaximumPrice,
                        decimal? PCC_DefaultQuantity,
                        bool PCC_UseTotalDistance, 
                        bool PCC_UseTotalTime, 
                        bool PCC_AcceptFailure,
                        bool PCC_NoFuelExtra,
                        bool PCC_NoFuelExtraResource,
                        bool PCC_NoFuelExtraOnResourceCopy,
                        bool PCC_NoCurrencyExtra, 
                        bool PCC_NoCurrencyExtraOnResourceCopy, 
                        bool PCC_ConstructionServiceItem,
                        bool PCC_NotResourceConstructionService,
                        bool PCC_ExemptFromDiscount,
                        bool PCC_ResourceMandatory,
                        bool PCC_UseBestPrice,
                        bool PCC_UseWorstPrice,
                        bool PCC_UseStepPrice,
                        bool PCC_UseMainPrice,
                        bool PCC_UseMainPriceQuantity,
                        bool PCC_ForceMaterialSite,
                        bool PCC_IndividualPresentation, 
                        bool PCC_IndividualPresentationOnSupplierBill, 
                        bool PCC_Invoice,
                        bool PCC_Credit,
                        bool PCC_AvailInternet,
                        bool PCC_AvailableInMobileDevice,
                        bool PCC_TollFee)
		{
			// OFF_Id, PCC_Id and PCC_PAE_Id are sent as given. The other twelve foreign-key ids go
			// through NullIfZeroOrEmpty, so a change in how those ids are handled must keep
			// PCC_PAE_Id's different path in mind. The nullable decimals are placed in the array
			// as they are.
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PCC_Id", PCC_Id},
									 {"PCC_PLI_Id", this.NullIfZeroOrEmpty(PCC_PLI_Id)},
									 {"PCC_PCO_Id", this.NullIfZeroOrEmpty(PCC_PCO_Id)},
									 {"PCC_PIY_Id", this.NullIfZeroOrEmpty(PCC_PIY_Id)},
									 {"PCC_PRG_Id", this.NullIfZeroOrEmpty(PCC_PRG_Id)},
									 {"PCC_PCP_Id", this.NullIfZeroOrEmpty(PCC_PCP_Id)},
									 {"PCC_RPC_Id", this.NullIfZeroOrEmpty(PCC_RPC_Id)},
									 {"PCC_STY_Id", this.NullIfZeroOrEmpty(PCC_STY_Id)},
									 {"PCC_PWD_Id", this.NullIfZeroOrEmpty(PCC_PWD_Id)},
									 {"PCC_WCA_Id", this.NullIfZeroOrEmpty(PCC_WCA_Id)},
									 {"PCC_PZC_Id", this.NullIfZeroOrEmpty(PCC_PZC_Id)},
									 {"PCC_TAX_Id", this.NullIfZeroOrEmpty(PCC_TAX_Id)},
									 {"PCC_PAE_Id", PCC_PAE_Id},
									 {"PCC_RPS_Id", this.NullIfZeroOrEmpty(PCC_RPS_Id)},
									 {"PCC_Code", PCC_Code},
									 {"PCC_Name",  PCC_Name},
									 {"PCC_Descr",  PCC_Descr},
									 {"PCC_ForceZipFrom", PCC_ForceZipFrom},
									 {"PCC_ForceZipTo",  PCC_ForceZipTo},
									 {"PCC_MinimumPrice",  PCC_MinimumPrice},
									 {"PCC_MaximumPrice",  PCC_MaximumPrice},
									 {"PCC_DefaultQuantity",  PCC_DefaultQuantity},
									 {"PCC_UseTotalDistance",  PCC_UseTotalDistance},
									 {"PCC_UseTotalTime",  PCC_UseTotalTime},
									 {"PCC_AcceptFailure",  PCC_AcceptFailure},
									 {"PCC_NoFuelExtra",  PCC_NoFuelExtra},
									 {"PCC_NoFuelExtraResource",  PCC_NoFuelExtraResource},
									 {"PCC_NoFuelExtraOnResourceCopy",  PCC_NoFuelExtraOnResourceCopy},
									 {"PCC_NoCurrencyExtra",  PCC_NoCurrencyExtra},
									 {"PCC_NoCurrencyExtraOnResourceCopy",  PCC_NoCurrencyExtraOnResourceCopy},
									 {"PCC_ConstructionServiceItem",  PCC_ConstructionServiceItem},
									 {"PCC_NotResourceConstructionService",  PCC_NotResourceConstructionService},
									 {"PCC_ExemptFromDiscount", PCC_ExemptFromDiscount},
									 {"PCC_ResourceMandatory", PCC_ResourceMandatory},
									 {"PCC_UseBestPrice", PCC_UseBestPrice},
									 {"PCC_UseWorstPrice", PCC_UseWorstPrice},
									 {"PCC_UseStepPrice", PCC_UseStepPrice},
									 {"PCC_UseMainPrice", PCC_UseMainPrice},
									 {"PCC_UseMainPriceQuantity", PCC_UseMainPriceQuantity},
									 {"PCC_ForceMaterialSite", PCC_ForceMaterialSite},
									 {"PCC_IndividualPresentation",  PCC_IndividualPresentation},
									 {"PCC_IndividualPresentationOnSupplierBill",  PCC_IndividualPresentationOnSupplierBill},
									 {"PCC_Invoice",  PCC_Invoice},
									 {"PCC_Credit",  PCC_Credit},
									 {"PCC_AvailInternet", PCC_AvailInternet},
                                     {"PCC_AvailableInMobileDevice", PCC_AvailableInMobileDevice},
                                     {"PCC_TollFee", PCC_TollFee}
			};
			// The procedure's first-column scalar is turned into an int by
			// Util.CheckForNullInteger, and that int is what Save returns.
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pcc2_save", sqlParam));
		}

        /// <summary>
        /// Links two price items: PCI_PCC_Id is the owning item and PCI_PCC_Id_SubItem is the item
        /// placed under it at position PCI_Order. The result comes back through the same
        /// scalar-to-int path as Save.
        /// </summary>
        public int SaveSubItem
                        (
                        int OFF_Id,
                        int PCI_PCC_Id, 
                        int PCI_PCC_Id_SubItem, 
                        int PCI_Order
                        )
        {
            object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PCI_PCC_Id", PCI_PCC_Id},
									 {"PCI_PCC_Id_SubItem", PCI_PCC_Id_SubItem},
									 {"PCI_Order", PCI_Order}
			};
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_pcc2_save_subitem", sqlParam));
        }

        /// <summary>
        /// This lookup and the ones below take only OFF_Id, so they return office-wide reference
        /// data independent of any PCC_Id or PLI_Id.
        /// </summary>
        public DataSet GetAllPriceCalculationPossibilities(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_price_calculation_possibilities", sqlParam);
        }

        public DataSet GetAllProductGroups(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_productgroups", sqlParam);
        }

        public DataSet GetAllPriceAccountingTypes(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_price_accounting_types", sqlParam);
        }

        public DataSet GetAllTaxRates(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_tax_rates", sqlParam);
        }

        public DataSet GetAllResourcePricingSettings(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pcc2_get_all_resource_pricing_settings", sqlParam);
        }
    }
}
