/*
 * Base class for the discount variants. It holds every k2_pdi_ operation that acts on one discount
 * by PDI_Id, while subclasses supply ParentId, GetAll and CopyRoot to decide which discounts are
 * listed. The shared methods never read ParentId, so setting it affects only a subclass's GetAll.
 * Reads return DataSets and updates return bools, while Save and CheckDelete convert a scalar
 * through Util.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public abstract class PriceDiscount : DatabaseAccess, IChildK2ServerComponent
    {
        #region abstract functions and properties

        /// <summary>
        /// Subclasses either keep this fixed at 0 or store it and send it as an extra filter from
        /// GetAll.
        /// </summary>
        public abstract int ParentId { get; set; }

        public abstract DataSet GetAll(int OFF_Id, int RootId);

        public abstract bool CopyRoot(int OFF_Id, int RootId_From, int RootId_To);

        #endregion


        #region editing making

        public bool SetName(int OFF_Id, int PDI_Id, string PDI_Name)
        {
            return ExecuteNonQuery("k2_pdi_set_name", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id, "PDI_Name", PDI_Name);
        }

        public DataSet GetAllSingle(int OFF_Id, int PDI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_all_single", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id);
        }

        public DataSet GetSingle(int OFF_Id, int PDI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_single", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id);
        }

        /// <summary>
        /// Sends all discount fields to k2_pdi_save and returns the scalar through
        /// Util.CheckForNullInteger. OFF_Id, PDI_Id, PLI_Id and PPT_Id are sent as given; every
        /// other id, from CUS_Id through TAR_Id, passes through NullIfZeroOrEmpty first. The
        /// factor, fixed, adjust and limit values are nullable decimals and go unchanged, so null
        /// and 0 reach the command as different values.
        /// </summary>
        public int Save(int OFF_Id, int PDI_Id, int PLI_Id, int PPT_Id, int CUS_Id, int CUC_Id, int DCT_Id, int PST_Id, int PVT_Id, int PAT_Id, int PET_Id, int PZO_Id_From, int PZO_Id_To, int CUS_Id_From, int CUS_Id_To, int PCO_Id, int PCC_Id, int STY_Id, int TAR_Id,
            decimal? PDI_MinimumWeight, decimal? PDI_MaximumWeight, decimal? PDI_MinimumDistance, decimal? PDI_MaximumDistance, string PDI_Name, decimal? PDI_PFactorPrice, decimal? PDI_PFactorKickBack, decimal? PDI_PFactorDriverExtra, decimal? PDI_FixedPrice, decimal? PDI_FixedKickBack, decimal? PDI_FixedDriverExtra, decimal? PDI_AdjustPrice)
        {
            return Util.CheckForNullInteger
                (ExecuteScalar("k2_pdi_save",
                    "OFF_Id", OFF_Id, "PDI_Id", PDI_Id, "PLI_Id", PLI_Id, "PPT_Id", PPT_Id, "CUS_Id", NullIfZeroOrEmpty(CUS_Id), "CUC_Id", NullIfZeroOrEmpty(CUC_Id), "DCT_Id", NullIfZeroOrEmpty(DCT_Id), "PST_Id", NullIfZeroOrEmpty(PST_Id), "PVT_Id", NullIfZeroOrEmpty(PVT_Id), "PAT_Id", NullIfZeroOrEmpty(PAT_Id), "PET_Id", NullIfZeroOrEmpty(PET_Id), "PZO_Id_From", NullIfZeroOrEmpty(PZO_Id_From), "PZO_Id_To", NullIfZeroOrEmpty(PZO_Id_To), "CUS_Id_From", NullIfZeroOrEmpty(CUS_Id_From), "CUS_Id_To", NullIfZeroOrEmpty(CUS_Id_To), "PCO_Id", NullIfZeroOrEmpty(PCO_Id), "PCC_Id", NullIfZeroOrEmpty(PCC_Id), "STY_Id", NullIfZeroOrEmpty(STY_Id), "TAR_Id", NullIfZeroOrEmpty(TAR_Id),
                    "PDI_MinimumWeight", PDI_MinimumWeight, "PDI_MaximumWeight", PDI_MaximumWeight, "PDI_MinimumDistance", PDI_MinimumDistance, "PDI_MaximumDistance", PDI_MaximumDistance, "PDI_Name", PDI_Name, "PDI_PFactorPrice", PDI_PFactorPrice, "PDI_PFactorKickBack", PDI_PFactorKickBack, "PDI_PFactorDriverExtra", PDI_PFactorDriverExtra, "PDI_FixedPrice", PDI_FixedPrice, "PDI_FixedKickBack", PDI_FixedKickBack, "PDI_FixedDriverExtra", PDI_FixedDriverExtra, "PDI_AdjustPrice", PDI_AdjustPrice
                ));
        }

        #endregion

        #region Delete Stuff

        /// <summary>
        /// Reads a scalar from k2_pdi_check_delete rather than a UseCount output, and negates it.
        /// The method returns true only when Util.CheckForNullBool yields false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PDI_Id)
        {
            return !Util.CheckForNullBool(ExecuteScalar("k2_pdi_check_delete", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id));
        }

        /// <summary>
        /// Runs k2_pdi_delete without consulting CheckDelete.
        /// </summary>
        public bool Delete(int OFF_Id, int PDI_Id)
        {
            return ExecuteNonQuery("k2_pdi_delete", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; // not implemented
        }
        #endregion

        #region ChangeOrder

        /// <summary>
        /// The Up flag is sent unchanged to k2_pdi_change_order for the one discount PDI_Id.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PDI_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pdi_change_order", "OFF_Id", OFF_Id, "PDI_Id", PDI_Id, "Up", Up);
        }

        #endregion

        public bool SetActive(int OFF_Id, int PDI_Id, bool PDI_Active)
        {
            return false;
        }

        public bool SetDefault(int OFF_Id, int PDI_Id)
        {
            return false;
        }

        #region DataStuff

        /// <summary>
        /// Keyed by price list PLI_Id, the same id that Save takes.
        /// </summary>
        public DataSet GetSelectable(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_selectable", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id);
        }

        /// <summary>
        /// Keyed by collection PCO_Id, matching the PCO_Id and PCC_Id pair that Save accepts.
        /// </summary>
        public DataSet GetSelectableCollectionCalculations(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pdi_get_selectable_collection_calculations", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        #endregion
    }
}
