/*
 * Request-parameter classes for matrix price operations, each only auto-properties with no logic.
 * Five of them (GetAllPriceRows, the two column-row lookups, Delete and Save) repeat the same
 * fourteen nullable int ids after PCC_Id, so a null id stays distinct from 0. Those five share no
 * base type, so adding or renaming a key id means editing each one separately. The other classes
 * are short, holding OFF_Id plus a few ids or flags.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region MatrixPrice
	public class MatrixPriceGetAllPriceCountableUnitsParameter
	{
		public int OFF_Id { get; set; }
	}
	public class MatrixPriceGetAllGenericPriceTypesParameter
	{
		public int OFF_Id { get; set; }
	}
	public class MatrixPriceGetPriceCollectionCalculationParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllConditionsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllPriceVehicleTypesParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllMaterialSitesParameter
	{
		public int OFF_Id { get; set; }
	}
	public class MatrixPriceGetAllPriceZonesParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllHubsParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Starts lower-case like mandatory in MatrixPriceSaveConditionParameter; a binder matching
		/// names case-sensitively needs that exact spelling, and an omitted value reads as false.
		/// </summary>
		public bool onlyMain { get; set; }
	}
	public class MatrixPriceGetAllRuralDistrictsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllTariffsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceGetAllProductsParameter
	{
		public int OFF_Id { get; set; }
		/// <summary>
		/// Keyed by PCO_Id, not PCC_Id as in the surrounding lookups, so a PCC_Id value copied in
		/// by pattern has no field to land in.
		/// </summary>
		public int PCO_Id { get; set; }
	}
	public class MatrixPriceGetAllAddressTypesParameter
	{
		public int OFF_Id { get; set; }
	}
	public class MatrixPriceGetAllPriceRowsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		/// <summary>
		/// The fourteen nullable ids from here to ADT_Id appear in the same order in the
		/// column-row, delete and save classes below; nothing in the code enforces that order, it
		/// only makes the classes easy to compare.
		/// </summary>
		public int? PVT_Id { get; set; }
		public int? MAS_Id { get; set; }
		public int? PZO_Id_From { get; set; }
		public int? PZO_Id_To { get; set; }
		public int? PZO_Id_Address { get; set; }
		public int? HUB_Id_From { get; set; }
		public int? HUB_Id_To { get; set; }
		public int? HUB_Id_Address { get; set; }
		public int? RDI_Id_From { get; set; }
		public int? RDI_Id_To { get; set; }
		public int? RDI_Id_Address { get; set; }
		public int? TAR_Id { get; set; }
		public int? PRO_Id { get; set; }
		public int? ADT_Id { get; set; }
		public decimal? UnitQuantity1 { get; set; }
		public decimal? UnitQuantity2 { get; set; }
	}
	/// <summary>
	/// Holds UnitQuantity2 but no UnitQuantity1, the mirror of the next class, which holds
	/// UnitQuantity1 but no UnitQuantity2; the full row query above carries both.
	/// </summary>
	public class MatrixPriceGetAllUnitQuantity1ColumnsRowsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int? PVT_Id { get; set; }
		public int? MAS_Id { get; set; }
		public int? PZO_Id_From { get; set; }
		public int? PZO_Id_To { get; set; }
		public int? PZO_Id_Address { get; set; }
		public int? HUB_Id_From { get; set; }
		public int? HUB_Id_To { get; set; }
		public int? HUB_Id_Address { get; set; }
		public int? RDI_Id_From { get; set; }
		public int? RDI_Id_To { get; set; }
		public int? RDI_Id_Address { get; set; }
		public int? TAR_Id { get; set; }
		public int? PRO_Id { get; set; }
		public int? ADT_Id { get; set; }
		public decimal? UnitQuantity2 { get; set; }
	}
	public class MatrixPriceGetAllUnitQuantity2ColumnsRowsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int? PVT_Id { get; set; }
		public int? MAS_Id { get; set; }
		public int? PZO_Id_From { get; set; }
		public int? PZO_Id_To { get; set; }
		public int? PZO_Id_Address { get; set; }
		public int? HUB_Id_From { get; set; }
		public int? HUB_Id_To { get; set; }
		public int? HUB_Id_Address { get; set; }
		public int? RDI_Id_From { get; set; }
		public int? RDI_Id_To { get; set; }
		public int? RDI_Id_Address { get; set; }
		public int? TAR_Id { get; set; }
		public int? PRO_Id { get; set; }
		public int? ADT_Id { get; set; }
		public decimal? UnitQuantity1 { get; set; }
	}
	public class MatrixPriceGetGridHeaderTextParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int GPC_Id { get; set; }
	}
	public class MatrixPriceDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int? PVT_Id { get; set; }
		public int? MAS_Id { get; set; }
		public int? PZO_Id_From { get; set; }
		public int? PZO_Id_To { get; set; }
		public int? PZO_Id_Address { get; set; }
		public int? HUB_Id_From { get; set; }
		public int? HUB_Id_To { get; set; }
		public int? HUB_Id_Address { get; set; }
		public int? RDI_Id_From { get; set; }
		public int? RDI_Id_To { get; set; }
		public int? RDI_Id_Address { get; set; }
		public int? TAR_Id { get; set; }
		public int? PRO_Id { get; set; }
		public int? ADT_Id { get; set; }
		public decimal? UnitQuantity1 { get; set; }
		public decimal? UnitQuantity2 { get; set; }
		/// <summary>
		/// Flags found only in the delete parameters; both are false when omitted, and nothing here
		/// ties them to whether HUB_Id_From or HUB_Id_To is set.
		/// </summary>
		public bool OnlyDeleteMainHub_From { get; set; }
		public bool OnlyDeleteMainHub_To { get; set; }
	}
	public class MatrixPriceCheckResourcePriceListParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceDeleteConditionsParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class MatrixPriceSaveParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int? PVT_Id { get; set; }
		public int? MAS_Id { get; set; }
		public int? PZO_Id_From { get; set; }
		public int? PZO_Id_To { get; set; }
		public int? PZO_Id_Address { get; set; }
		public int? HUB_Id_From { get; set; }
		public int? HUB_Id_To { get; set; }
		public int? HUB_Id_Address { get; set; }
		public int? RDI_Id_From { get; set; }
		public int? RDI_Id_To { get; set; }
		public int? RDI_Id_Address { get; set; }
		public int? TAR_Id { get; set; }
		public int? PRO_Id { get; set; }
		public int? ADT_Id { get; set; }
		/// <summary>
		/// The save class prefixes its quantities with PGP_, so UnitQuantity1 and UnitQuantity2
		/// from the query classes do not map onto these by name; all eight PGP_ values are
		/// decimal?, so a null price stays distinct from 0.
		/// </summary>
		public decimal? PGP_UnitQuantity1 { get; set; }
		public decimal? PGP_UnitQuantity2 { get; set; }
		public decimal? PGP_Price { get; set; }
		public decimal? PGP_ResourceValue { get; set; }
		public decimal? PGP_MinimumPrice { get; set; }
		public decimal? PGP_MaximumPrice { get; set; }
		public decimal? PGP_MinimumResourceValue { get; set; }
		public decimal? PGP_MaximumResourceValue { get; set; }
	}
	public class MatrixPriceSaveConditionParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int GPC_Id { get; set; }
		public int PCU_Id { get; set; }
		/// <summary>
		/// ColumnHeader, RowHeader and mandatory are independent bools; any combination, including
		/// both headers true, fits this class, and each is false when omitted.
		/// </summary>
		public bool ColumnHeader { get; set; }
		public bool RowHeader { get; set; }
		public bool mandatory { get; set; }
	}
	public class MatrixPriceSavePriceCollectionCalculationParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		/// <summary>
		/// Seven independent flags; this class allows any mix, such as PCC_UseBestPrice and
		/// PCC_UseWorstPrice both true, and leaves each false when not sent, so any rule between
		/// them is not checked here.
		/// </summary>
		public bool PCC_AllowAny { get; set; }
		public bool PCC_UseBestPrice { get; set; }
		public bool PCC_UseWorstPrice { get; set; }
		public bool PCC_UseStepPrice { get; set; }
		public bool PCC_UseScalePrice { get; set; }
		public bool PCC_UsePriceFactor { get; set; }
		public bool PCC_StepBestScaleUnit2 { get; set; }
	}
	#endregion
}
