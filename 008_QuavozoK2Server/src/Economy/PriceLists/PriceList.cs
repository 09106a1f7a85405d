/*
 * Reads and writes price lists through stored procedures named k2_pli_*, using the same pattern
 * throughout. Each method packs named values into an object[,], with OFF_Id in the first row, and
 * hands it to a helper called on this: ExecuteDataSet for reads, ExecuteNonQuery for
 * bool-returning changes, and ExecuteScalar with Util.CheckForNullInteger for copies and saves.
 * The nested PriceListServiceTypeModel turns one DataRow into typed properties.
 * GetPriceListServiceTypes builds a list of these models, and SavePriceListServiceType sends one
 * back. Those two methods catch, log and swallow exceptions, while the other methods have no
 * try/catch of their own.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class PriceList : DatabaseAccess, IChildK2ServerComponent
	{
		/// <summary>
		/// Holds one price-list/service-type pairing as read from a row, plus the two flags that
		/// SavePriceListServiceType writes back.
		/// </summary>
		public class PriceListServiceTypeModel
		{
			public int OFF_Id { get; set; }
			public int PLT_PLI_Id { get; set; }
			public int PLT_PST_Id { get; set; }
			public int PLT_PZC_Id { get; set; }
			public string PST_Name { get; set; }
			public int SEL_Id { get; set; }
			public string SEL_Name { get; set; }
			public bool Available { get; set; }
			public bool AvailableOnInternet { get; set; }

			/// <summary>
			/// The int columns are unboxed with direct casts, so each of OFF_Id, PLI_Id, PST_Id and
			/// SEL_Id must hold a non-null int. A DBNull or any other boxed type in one of them
			/// throws InvalidCastException. Only PLT_PZC_Id and PLT_AvailableOnInternet go through
			/// the Util null helpers.
			/// </summary>
			public PriceListServiceTypeModel(DataRow dr)
			{
				OFF_Id = (int)dr["OFF_Id"];
				// The property names carry a PLT_ prefix, but the values are read from the PLI_Id
				// and PST_Id columns.
				PLT_PLI_Id = (int)dr["PLI_Id"];
				PLT_PST_Id = (int)dr["PST_Id"];
				PLT_PZC_Id = Util.CheckForNullInteger(dr["PLT_PZC_Id"]);
				// ToString on DBNull yields an empty string, so a null name becomes "" rather than
				// null.
				PST_Name = dr["PST_Name"].ToString();
				SEL_Id = (int)dr["SEL_Id"];
				SEL_Name = dr["SEL_Name"].ToString();
				// Available is derived rather than read: it is true when the row carries a PLT_Id
				// value and false when that column is DBNull.
				Available = (dr["PLT_Id"] != DBNull.Value);
				AvailableOnInternet = Util.CheckForNullBool(dr["PLT_AvailableOnInternet"]);
			}
			
		}

        #region IChildComponent Members

        /// <summary>
        /// Always reads as 0, and assignments are dropped.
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

		public bool CopyRoot(int OFF_ID,int x,int y)
		{
			return false;
		}

		/// <summary>
		/// Sends only OFF_Id and the source PLI_Id, and returns the procedure's scalar as an int
		/// via Util.CheckForNullInteger. CopySingleResource below does the same through
		/// k2_pli_copy_resource.
		/// </summary>
		public int CopySingleNormal(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id}};

			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pli_copy_normal", sqlParam));
		}

		public int CopySingleResource(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id}};

			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pli_copy_resource", sqlParam));
		}

		public DataSet GetAllTaxRates(int OFF_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_taxrates", sqlParam);
		}

		public DataSet GetAllRegions(int OFF_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_regions", sqlParam);
		}

		public DataSet GetAllPriceLists(int OFF_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_pricelists", sqlParam);
		}

        public DataSet GetServiceLists(int OFF_Id, int PLI_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id }, { "PLI_Id", PLI_Id } };
            return this.ExecuteDataSet("k2_pli_get_service_lists", sqlParam);
        }

		public DataSet GetAllCurrencies(int OFF_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_currencies", sqlParam);
		}

        public DataSet GetAllWeightCalculations(int OFF_Id)
        {
            object[,] sqlParam = { { "OFF_Id", OFF_Id } };
            return this.ExecuteDataSet("k2_pli_get_all_weight_calculations", sqlParam);
        }

		public DataSet GetSingle(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_single", sqlParam);
		}

        public DataSet GetAllSingle(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}}; 
			return this.ExecuteDataSet("k2_pli_get_all_single", sqlParam);
		}

		public bool CheckDelete(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
            // Same pattern as the price item check: the UseCount output goes through
            // Util.CheckForNullBool and is negated, so true means that conversion gave false.
            return !Util.CheckForNullBool(this.ExecuteNonQueryParameterResult("k2_pli_check_delete", "UseCount", sqlParam));
		}

		public bool Delete(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteNonQuery("k2_pli_delete", sqlParam);
		}

		/// <summary>
		/// This read is keyed by a service list id (SEL_Id), not by a price list.
		/// </summary>
		public DataSet GetPriceZoneCollections(int OFF_Id, int SEL_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"SEL_Id", SEL_Id}};
			return this.ExecuteDataSet("k2_pli_get_price_zone_collections", sqlParam);
		}

		public DataSet GetServiceTypeOffTimes(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_service_type_off_times", sqlParam);
		}

		public DataSet GetAddServiceTypeOffTimes(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_add_service_type_off_times", sqlParam);
		}

		public DataSet GetCustomers(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_customers", sqlParam);
		}

		public DataSet GetAddServicePrices(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_add_service_prices", sqlParam);
		}

		public DataSet GetDeliveryOptionPrices(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_delivery_option_prices", sqlParam);
		}

		public DataSet GetAllOffTimeGroups(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_off_time_groups", sqlParam);
		}

		public DataSet GetAllOptionsPriceCollectionCalculations(int OFF_Id, int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}};
			return this.ExecuteDataSet("k2_pli_get_all_options_price_collection_calculations", sqlParam);
		}

		/// <summary>
		/// PLI_ResourcePriceList is taken and sent as an int here, while Save sends a bool under
		/// the same name.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int PLI_ResourcePriceList)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_ResourcePriceList", PLI_ResourcePriceList}}; 
			return this.ExecuteDataSet("k2_pli_get_all_old", sqlParam);
		}

		public bool SaveServiceListBinding(int OFF_Id,int PLI_Id,int SEL_Id, int PZC_Id, bool Bound)
		{
			// Unlike the other ids, PZC_Id goes through NullIfZeroOrEmpty. The Bound flag is sent
			// in the same call, so one procedure handles both the bound and the unbound case for
			// this PLI_Id/SEL_Id pair.
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"SEL_Id", SEL_Id},
									 {"PZC_Id", this.NullIfZeroOrEmpty(PZC_Id)},
									 {"Bound", Bound}
			};
			return this.ExecuteNonQuery("k2_pli_save_service_list_binding",sqlParam);
		}

		public DataSet GetPriceCollections(int OFF_Id,int PLI_Id, int PST_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PST_Id", PST_Id}
			};
			return this.ExecuteDataSet("k2_pli_get_price_collections",sqlParam);
		}

		public DataSet GetPricing(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id}
			};
			return this.ExecuteDataSet("k2_pli_get_pricing",sqlParam);
		 }

		public bool DeletePriceBindings(int OFF_Id,int PLI_Id,int PST_Id)
		{
			// Bindings are cleared here by PLI_Id and PST_Id. SavePriceBinding below adds a
			// binding by PCO_Id and PST_Id with no PLI_Id, so the two methods key their rows
			// differently.
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PST_Id", PST_Id}
			};
			return this.ExecuteNonQuery("k2_pli_delete_price_bindings",sqlParam);
		 }

		 public bool SavePriceBinding(int OFF_Id,int PCO_Id,int PST_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PCO_Id", PCO_Id},
									 {"PST_Id", PST_Id}
			};
			return this.ExecuteNonQuery("k2_pli_save_price_binding",sqlParam);
		 }

		public bool SaveDeliveryOptionPrice(int OFF_Id,int PLI_Id, int DEO_Id, int DOP_PCC_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"DEO_Id", DEO_Id},
									 {"DOP_PCC_Id", DOP_PCC_Id}
			};
			return this.ExecuteNonQuery("k2_pli_save_delivery_option_price_old",sqlParam);
		 }

        public bool SaveAddServicePrice(int OFF_Id,int PLI_Id, int PAT_Id, int PAP_RPC_Id, Decimal? PAP_Price, decimal PAP_IncludedQuantity, bool PAP_NoFuelExtra, bool PAP_NoCurrencyExtra, bool PAP_ExemptFromDiscount)
		{
			// PAP_Price is nullable and is placed in the array as it is. PAP_IncludedQuantity is a
			// plain decimal, so it always carries a number.
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PAT_Id", PAT_Id},
									 {"PAP_RPC_Id", PAP_RPC_Id},
									 {"PAP_Price", PAP_Price},
									 { "PAP_IncludedQuantity", PAP_IncludedQuantity},
									 {"PAP_NoFuelExtra", PAP_NoFuelExtra},
									 {"PAP_NoCurrencyExtra", PAP_NoCurrencyExtra},
									 {"PAP_ExemptFromDiscount", PAP_ExemptFromDiscount}
			};
			return this.ExecuteNonQuery("k2_pli_save_add_service_price",sqlParam);
		}

		public bool SaveServiceTypeOffTime(int OFF_Id,int PLI_Id, int PST_Id, int OTG_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PST_Id", PST_Id},
									 {"OTG_Id", OTG_Id}
			};
			return this.ExecuteNonQuery("k2_pli_save_service_type_off_time",sqlParam);
		}

		public bool SaveAddServiceTypeOffTime(int OFF_Id,int PLI_Id, int PAT_Id, int OTG_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PAT_Id", PAT_Id},
									 {"OTG_Id", OTG_Id}
			};
			return this.ExecuteNonQuery("k2_pli_save_add_service_type_off_time",sqlParam);
		}

        public int Save(
                int OFF_Id,
                int PLI_Id, 
                int PLI_CUR_Id, 
                int PLI_PLI_Id_Parent, 
                int PLI_TAX_Id, 
                int PLI_WCA_Id,
                int PLI_REG_Id,
                bool PLI_ResourcePriceList,
                string PLI_Name, 
                string PLI_InternetName, 
                string PLI_Descr,
                bool PLI_Private, 
                bool PLI_AvailInternet, 
                bool PLI_UsePriceListServiceType,
                DateTime PLI_StartDate,
                DateTime? PLI_EndDate
                )
		{
			// Every id, including the parent and the foreign keys, is sent as given with no
			// NullIfZeroOrEmpty step. PLI_EndDate may be null while PLI_StartDate always has a
			// value. The return value is the procedure's scalar converted to an int.
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id},
									 {"PLI_CUR_Id", PLI_CUR_Id},
									 {"PLI_PLI_Id_Parent", PLI_PLI_Id_Parent},
									 {"PLI_TAX_Id", PLI_TAX_Id},
									 {"PLI_WCA_Id", PLI_WCA_Id},
									 {"PLI_REG_Id", PLI_REG_Id},
									 {"PLI_ResourcePriceList", PLI_ResourcePriceList},
									 {"PLI_Name", PLI_Name},
									 {"PLI_InternetName", PLI_InternetName},
									 {"PLI_Descr", PLI_Descr},
									 {"PLI_Private", PLI_Private},
									 {"PLI_AvailInternet", PLI_AvailInternet},
									 {"PLI_UsePriceListServiceType", PLI_UsePriceListServiceType},
									 {"PLI_StartDate", PLI_StartDate},
									 {"PLI_EndDate", PLI_EndDate}
			};
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_pli_save_old", sqlParam));
		}
	
		public bool ChangeOrderAlpha(int OFF_Id,int ItemId)
		{
			return false;
		}

		public bool ChangeOrder(int OFF_Id,int PLI_Id,bool up)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}, {"up", up}}; 
			return this.ExecuteNonQuery("k2_pli_change_order", sqlParam);
		}

		public bool SetName(int OFF_Id,int PLI_Id, string PLI_Name)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}, {"PLI_Name", PLI_Name}}; 
			return this.ExecuteNonQuery("k2_pli_set_name", sqlParam);
		}

		public bool SetActive(int OFF_Id,int PLI_Id, bool PLI_Active)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}, {"PLI_Active", PLI_Active}}; 
			return this.ExecuteNonQuery("k2_pli_set_active", sqlParam);
		}

		public bool SetDefault(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id", PLI_Id}}; 
			return this.ExecuteNonQuery("k2_pli_set_default", sqlParam);
		}

        public bool ChangeOrderDrag(int OFF_Id, int PLI_Id_Move, int PLI_Id_Target)
		{
			// Sends both the list being moved and the target list, leaving the reordering to
			// k2_pli_change_order_drag, unlike ChangeOrder, which sends a single id and a
			// direction flag.
			object[,] sqlParam = {{"OFF_Id", OFF_Id}, {"PLI_Id_Move", PLI_Id_Move}, {"PLI_Id_Target", PLI_Id_Target}}; 
			return this.ExecuteNonQuery("k2_pli_change_order_drag", sqlParam);
		}

		public bool ExportXml(int OFF_Id,int PLI_Id)
		{
			object[,] sqlParam = {{"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id}};
			return this.ExecuteNonQuery("k2_pli_get_xml_data", sqlParam);
		}

		#region Price List Service Types
		public List<PriceListServiceTypeModel> GetPriceListServiceTypes(int OFF_Id, int PLI_Id)
		{
			
			// Any exception from the query, the table lookup or a row's conversion is logged and
			// turns the whole result into null, never a partial list. An empty first table gives
			// an empty list, so callers must tell null and empty apart.
			List<PriceListServiceTypeModel> ret = new List<PriceListServiceTypeModel>();
			try
			{
				object[,] sqlParam = {
									 {"OFF_Id", OFF_Id},
									 {"PLI_Id", PLI_Id}
				};
				DataSet ds = this.ExecuteDataSet("k2_pli_get_price_list_service_types", sqlParam);
				// Only the first table of the returned DataSet is read, and each of its rows
				// becomes one model in order.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					ret.Add(new PriceListServiceTypeModel(dr));
				}
				return ret;
			}
			catch (Exception ex)
			{
				Util.LogError(ex);
				return null;
			}
		}

		/// <summary>
		/// Writes back only the two key ids, the zone collection id (passed through
		/// NullIfZeroOrEmpty) and the two flags. SEL_Id, SEL_Name and PST_Name from the model are
		/// not sent. Any exception is logged and reported as false, the same result a failed
		/// ExecuteNonQuery would give.
		/// </summary>
		public bool SavePriceListServiceType(PriceListServiceTypeModel mod)
		{
			try
			{
				object[,] sqlParam = {					 
									 {"OFF_Id", mod.OFF_Id},
									 {"PLT_PLI_Id", mod.PLT_PLI_Id},
									 {"PLT_PST_Id", mod.PLT_PST_Id},
                                     {"PLT_PZC_Id", this.NullIfZeroOrEmpty(mod.PLT_PZC_Id)},
									 {"PLT_AvailableOnInternet", mod.AvailableOnInternet},
									 {"Available", mod.Available}
									 
				};
				return this.ExecuteNonQuery("k2_pli_save_price_list_service_type_old", sqlParam);
			}
			catch (Exception ex)
			{
				Util.LogError(ex);
				return false;
			}
		}
		#endregion

	}
}
