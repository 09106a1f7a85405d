/*
 * Reads, writes and copies dispatch windows, running one k2_ds_sww_ stored procedure per database
 * call through DatabaseAccess. Each window is identified by SWW_Id and is tied to an SWP_Id. Lists
 * and single reads come back as raw DataSets, writes return the bool from ExecuteNonQuery, and
 * Save returns an integer read from a scalar result via Util.CheckForNullInteger. CopySingle works
 * from one window id, while CopyRoot takes a from and to SWP_Id pair. The class holds no fields,
 * so its calls share no state.
 */
namespace Quavozo.K2.Server.Settings.DispatchSettings
{
	using System.Data;
	using Quavozo.Utility;

	public class Window : DatabaseAccess, IChildK2ServerComponent
	{
		#region IK2ServerComponent Members

		/// <summary>
		/// Always reads as 0; assignments are dropped.
		/// </summary>
		public int ParentId { get { return 0; } set { } }

		/// <summary>
		/// Sends SWW_Id and SWP_Id together to k2_ds_sww_copy_single; the bool returned is the one
		/// from ExecuteNonQuery.
		/// </summary>
		public bool CopySingle(int OFF_Id, int SWW_Id, int SWP_Id)
		{
			return this.ExecuteNonQuery("k2_ds_sww_copy_single", 
                new object [] {"OFF_Id", OFF_Id,
				              	"SWW_Id", SWW_Id,
				               "SWP_Id", SWP_Id});
		}

		/// <summary>
		/// Unlike CopySingle, sends no window id, only the SWP_Id_From and SWP_Id_To pair, under
		/// those names.
		/// </summary>
		public bool CopyRoot(int OFF_Id, int SWP_Id_From, int SWP_Id_To)
		{
			return this.ExecuteNonQuery("k2_ds_sww_copy_root", 
				new object [] {"OFF_Id"       , OFF_Id,
							   	"SWP_Id_From" , SWP_Id_From,
							   	"SWP_Id_To"   , SWP_Id_To});
		}

		public bool SetName(int OFF_Id, int SWW_Id, string SWW_Name)
		{
			return this.ExecuteNonQuery("k2_ds_sww_set_name", 
                new object [] {"OFF_Id", OFF_Id,
				               	"SWW_Id", SWW_Id,
                               "SWW_Name", SWW_Name});
		}

		/// <summary>
		/// Here the second argument is forwarded as SWP_Id, so the query is narrowed by parent as
		/// well as office, unlike SettingsGroup.GetAll, which drops its second argument.
		/// </summary>
		public DataSet GetAll(int OFF_Id, int SWP_Id)
		{
			return this.ExecuteDataSet("k2_ds_sww_get_all",
                 new object[] { "OFF_Id", OFF_Id, "SWP_Id", SWP_Id});
		}

		/// <summary>
		/// Keys on SWW_Id like GetSingle, but runs the separate procedure k2_ds_sww_get_all_single.
		/// </summary>
		public DataSet GetAllSingle(int OFF_Id, int SWW_Id)
		{
			return this.ExecuteDataSet("k2_ds_sww_get_all_single",
                 new object[] { "OFF_Id", OFF_Id, "SWW_Id", SWW_Id});
		}

		public bool SetActive(int OFF_Id, int x, bool y)
		{
			return false;
		}

        public bool SetDefault(int OFF_Id, int x)
		{
			return false;
		}

		public DataSet GetSingle(int OFF_Id, int SWW_Id)
		{
			return this.ExecuteDataSet("k2_ds_sww_get_single",
                 new object[] { "OFF_Id", OFF_Id, "SWW_Id", SWW_Id});
		}

      	public bool ChangeOrderAlpha(int OFF_Id, int x)
		{
			return false;
		}

      	public bool ChangeOrder(int OFF_Id, int x, bool up)
		{
			return false;
		}

		/// <summary>
		/// Negates the Util.CheckForNullBool value of the k2_ds_sww_check_delete scalar, so a true
		/// scalar makes this return false, the same inversion as SettingsGroup.CheckDelete.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int SWW_Id)
		{
			return !(Util.CheckForNullBool(this.ExecuteScalar("k2_ds_sww_check_delete", 
			               new object[] {"OFF_Id", OFF_Id,
											"SWW_Id", SWW_Id})));
		}

		/// <summary>
		/// Does not call CheckDelete; a caller that needs the check has to run it first.
		/// </summary>
		public bool Delete(int OFF_Id, int SWW_Id)
		{
			return this.ExecuteNonQuery("k2_ds_sww_delete", 
               new object[] {"OFF_Id", OFF_Id,
								"SWW_Id", SWW_Id});
		}

		/// <summary>
		/// Values are sent as name and value pairs, with SWW_RedColorShadeMinutes listed before
		/// SWW_RedColorFullMinutes, the reverse of the signature order. The two int? minute values
		/// box to null when empty.
		/// </summary>
		public int Save(int OFF_Id
		                ,int SWW_Id
		                ,int SWW_SWP_Id
		                ,int SWW_CNT_Id
		                ,string SWW_Name
		                ,int SWW_X
		                ,int SWW_Y
		                ,int SWW_Height
		                ,int SWW_Width
		                ,int? SWW_RedColorFullMinutes
		                ,int? SWW_RedColorShadeMinutes
		                ,int SWW_FontSize
		                ,int SWW_RowHeight
		                ,bool SWW_GridLines
		                ,bool SWW_GroupedBold
		                ,bool SWW_ShowCaption
		                ,bool SWW_ShowCreateConsignment
		                ,bool SWW_FilterOnEmployee
		                ,bool SWW_FilterOnRoute
		                ,bool SWW_FilterOnHub
		                ,bool SWW_FilterOnSubcontractor
		                ,bool SWW_FilterOnCustomer
		                ,bool SWW_FilterOnDirection
		                ,bool SWW_FilterOnFilter
		                ,bool SWW_FilterOnConsignment
		                ,bool SWW_GroupShipments
		                ,bool SWW_AddressSummary
		                ,bool SWW_IncludeShipmentsConsigned
		                ,bool SWW_IncludeShipmentsNonConsigned
		                ,bool SWW_IncludeShipmentsConsignments
		                ,bool SWW_IncludeConsignmentsSourceShipments
		                ,bool SWW_IncludeConsignmentsShipments
						)
		{
			// SWW_CNT_Id is the only argument passed through NullIfZeroOrEmpty before sending;
			// every other argument goes out as given. The returned int is the k2_ds_sww_save
			// scalar converted by Util.CheckForNullInteger.
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_ds_sww_save", 
				new object[] {
					"OFF_Id"                                   , OFF_Id
		            ,"SWW_Id"                                  , SWW_Id
		            ,"SWW_SWP_Id"                              , SWW_SWP_Id
		            ,"SWW_CNT_Id"                              , this.NullIfZeroOrEmpty(SWW_CNT_Id)
		            ,"SWW_Name"                                , SWW_Name
		            ,"SWW_X"                                   , SWW_X
		            ,"SWW_Y"                                   , SWW_Y
		            ,"SWW_Height"                              , SWW_Height
		            ,"SWW_Width"                               , SWW_Width
		            ,"SWW_RedColorShadeMinutes"                , SWW_RedColorShadeMinutes
		            ,"SWW_RedColorFullMinutes"                 , SWW_RedColorFullMinutes
		            ,"SWW_FontSize"                            , SWW_FontSize
		            ,"SWW_RowHeight"                           , SWW_RowHeight
		            ,"SWW_GridLines"                           , SWW_GridLines
		            ,"SWW_GroupedBold"                         , SWW_GroupedBold
		            ,"SWW_ShowCaption"                         , SWW_ShowCaption
		            ,"SWW_ShowCreateConsignment"               , SWW_ShowCreateConsignment
		            ,"SWW_FilterOnEmployee"                    , SWW_FilterOnEmployee
		            ,"SWW_FilterOnRoute"                       , SWW_FilterOnRoute
		            ,"SWW_FilterOnHub"                         , SWW_FilterOnHub
		            ,"SWW_FilterOnSubcontractor"               , SWW_FilterOnSubcontractor
		            ,"SWW_FilterOnCustomer"                    , SWW_FilterOnCustomer
		            ,"SWW_FilterOnDirection"                   , SWW_FilterOnDirection
		            ,"SWW_FilterOnFilter"                      , SWW_FilterOnFilter
		            ,"SWW_FilterOnConsignment"                 , SWW_FilterOnConsignment
		            ,"SWW_GroupShipments"                      , SWW_GroupShipments
		            ,"SWW_AddressSummary"                      , SWW_AddressSummary
		            ,"SWW_IncludeShipmentsConsigned"           , SWW_IncludeShipmentsConsigned
		            ,"SWW_IncludeShipmentsNonConsigned"        , SWW_IncludeShipmentsNonConsigned
		            ,"SWW_IncludeShipmentsConsignments"        , SWW_IncludeShipmentsConsignments
		            ,"SWW_IncludeConsignmentsSourceShipments"  , SWW_IncludeConsignmentsSourceShipments
		            ,"SWW_IncludeConsignmentsShipments"        , SWW_IncludeConsignmentsShipments
					}));
		}

		#endregion
	}
}
