/*
 * Provides editor-style data access for supplier bill period types over k2_spt_ procedures. It
 * offers model-based calls (Search, GetNew, GetSingle, Save) alongside DataSet or parameter-list
 * twins (GetAll, GetSingleDs, SaveDs). Reads map rows into Model.SupplierBillPeriodType via Load;
 * saves send the name, description, archive prefix and start/end number range and get an id back.
 * The two check methods return true only when the procedure's integer result is zero, and the
 * remaining calls delete, activate or reorder types.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
	public class SupplierBillPeriodType : DatabaseAccess, IEditorDataAccess
	{
        /// <summary>
        /// Calls the same procedure as GetAll and maps the rows through FillModelList.
        /// </summary>
        public List<Model.SupplierBillPeriodType> Search(int OFF_Id)
{
    DataSet ds = ExecuteDataSet("k2_spt_get_all", "OFF_Id", OFF_Id);
    return FillModelList(ds);
}

/// <summary>
/// Makes no database call; it returns an unsaved model with only OFF_Id set.
/// </summary>
public Model.SupplierBillPeriodType GetNew(int OFF_Id)
{
    var vehicleType = new Model.SupplierBillPeriodType() { OFF_Id = OFF_Id };
    return vehicleType;
}

private List<Model.SupplierBillPeriodType> FillModelList(DataSet ds)
{
    var list = new List<Model.SupplierBillPeriodType>();
    // There is no Util.DataSetNothing check here. A table with no rows yields an empty list, while
    // a null dataset or one without tables throws.
    foreach (DataRow dr in ds.Tables[0].Rows)
    {
        Model.SupplierBillPeriodType mod = new Model.SupplierBillPeriodType();
        mod.Load(dr);
        list.Add(mod);
    }
    return list;
}

public DataSet GetAll(int OFF_Id)
		{
			return ExecuteDataSet("k2_spt_get_all"
				, "OFF_Id"	    , OFF_Id);
		}


        public Model.SupplierBillPeriodType GetSingle(int OFF_Id, int SPT_Id)
{
    DataSet ds = ExecuteDataSet("k2_spt_get_single"
        , "OFF_Id", OFF_Id
        , "SPT_Id", SPT_Id);
    Model.SupplierBillPeriodType mod = new Model.SupplierBillPeriodType();
    // SPT_Id 0 stands for a new entry. The query still runs, but its result is ignored and only
    // OFF_Id is set.
    if (SPT_Id == 0)
    {
        mod.OFF_Id = OFF_Id;
    }
    else { mod.Load(ds.Tables[0].Rows[0]); }
    return mod;
}

public DataSet GetSingleDs(int OFF_Id, int SPT_Id)
		{
			return ExecuteDataSet("k2_spt_get_single"
				, "OFF_Id"	    , OFF_Id
				, "SPT_Id"	    , SPT_Id);
		}


		public DataSet GetAllSingle(int OFF_Id, int SPT_Id)
		{
			return ExecuteDataSet("k2_spt_get_all_single"
				, "OFF_Id"	    , OFF_Id
				, "SPT_Id"	    , SPT_Id);
		}

		public void Save(Model.SupplierBillPeriodType mod)
        {
            // Writes the scalar back into mod.SPT_Id through a direct cast, which throws if the
            // result is not a boxed int. SaveDs instead returns it via Util.CheckForNullInteger.
            mod.SPT_Id = (int)ExecuteScalar("k2_spt_save"
                , "OFF_Id", mod.OFF_Id
                , "SPT_Id", mod.SPT_Id
                , "SPT_Name", mod.SPT_Name
                , "SPT_Descr", mod.SPT_Descr
                , "SPT_ArchivePrefix", mod.SPT_ArchivePrefix
                , "SPT_StartNo", mod.SPT_StartNo
                , "SPT_EndNo", mod.SPT_EndNo);
        }

        public int SaveDs(int OFF_Id, int SPT_Id, string SPT_Name, string SPT_ArchivePrefix, int SPT_StartNo, int SPT_EndNo, string SPT_Descr)
		{
			return Util.CheckForNullInteger(	ExecuteScalar("k2_spt_save"
				, "OFF_Id"				, OFF_Id
				, "SPT_Id"				, SPT_Id
				, "SPT_Name"			, SPT_Name
				, "SPT_ArchivePrefix"	, SPT_ArchivePrefix
				, "SPT_StartNo"			, SPT_StartNo
				, "SPT_EndNo"			, SPT_EndNo
				, "SPT_Descr"			, SPT_Descr));
		}


		public bool CheckNoInterval(int OFF_Id, int SPT_Id, int SPT_StartNo, int SPT_EndNo)
		{
			// True only when the checked result equals 0, for example a result of 1 gives false.
			return Util.CheckForNullInteger(ExecuteScalar("k2_spt_check_numbers"
				, "OFF_Id"				, OFF_Id
				, "SPT_Id"				, SPT_Id
				, "SPT_StartNo"			, SPT_StartNo
				, "SPT_EndNo"			, SPT_EndNo)) == 0;
		}

		public bool CheckDelete(int OFF_Id, int SPT_Id)
		{
			// Follows the same pattern as CheckNoInterval: deletion is reported as allowed only
			// when the procedure's integer result is 0.
			return Util.CheckForNullInteger(ExecuteScalar("k2_spt_check_delete"
				, "OFF_Id"	, OFF_Id
				, "SPT_Id"	, SPT_Id)) == 0;
		}

		public bool Delete(int OFF_Id, int SPT_Id)
		{
			return ExecuteNonQuery("k2_spt_delete"
				, "OFF_Id"	, OFF_Id
				, "SPT_Id"	, SPT_Id);
		}


		public bool SetActive(int OFF_Id, int SPT_Id, bool SPT_Active)
		{
			return ExecuteNonQuery("k2_spt_set_active"
				, "OFF_Id"			, OFF_Id
				, "SPT_Id"			, SPT_Id
				, "SPT_Active"		, SPT_Active);
		}


        public bool ChangeOrder(int OFF_Id, int SPT_Id, bool Up)
        {
            // Up selects the direction of the single-step move; ChangeOrderAlpha instead reorders
            // all types for the office, with falling sent as the Falling flag.
            return ExecuteNonQuery("k2_spt_change_order"
                , "OFF_Id"          , OFF_Id
                , "SPT_Id"          , SPT_Id
                , "Up"              , Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_spt_change_order_alpha"
                , "OFF_Id", OFF_Id
                , "Falling", falling);
        }


    }
}
