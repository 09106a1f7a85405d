/*
 * Wraps the stored procedures for supplier bill additions. Each method passes the office id, plus
 * a bill, addition or lookup id, to one procedure and hands back its DataSet, scalar id or success
 * flag without further processing. The lookup methods (addition types, supplier employees and
 * vehicles, regions) supply the values that Save takes. Delete does not call CheckDelete itself,
 * so a caller has to ask first.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
  public class BillAddition : DatabaseAccess
  {
    public DataSet GetAll(int OFF_Id, int SBI_Id)
    {
      return ExecuteDataSet("k2_sba_get_all", "OFF_Id", OFF_Id, "SBI_Id", SBI_Id);
    }

    public DataSet GetAllSingle(int OFF_Id, int SBA_Id)
    {
      return ExecuteDataSet("k2_sba_get_all_single", "OFF_Id", OFF_Id, "SBA_Id", SBA_Id);
    }

    public DataSet GetSingle(int OFF_Id, int SBA_Id)
    {
      return ExecuteDataSet("k2_sba_get_single", "OFF_Id", OFF_Id, "SBA_Id", SBA_Id);
    }

    public DataSet GetAllAdditionTypes(int OFF_Id)
    {
      return ExecuteDataSet("k2_sba_get_all_addition_types", "OFF_Id", OFF_Id);
    }

    public DataSet GetSupplierEmployees(int OFF_Id, int SBI_Id)
    {
      return ExecuteDataSet("k2_sba_get_supplier_employees", "OFF_Id", OFF_Id, "SBI_Id", SBI_Id);
    }

    public DataSet GetSupplierVehicles(int OFF_Id, int SBI_Id)
    {
      return ExecuteDataSet("k2_sba_get_supplier_vehicles", "OFF_Id", OFF_Id, "SBI_Id", SBI_Id);
    }

    public DataSet GetAllRegions(int OFF_Id)
    {
      return ExecuteDataSet("k2_sba_get_all_regions");
    }

    /// <summary>
    /// Only REG_Id, EMP_Id and VHC_Id go through NullIfZeroOrEmpty; SBI_Id, BAT_Id and SBA_Id are
    /// sent as given. A null scalar from the procedure becomes the integer CheckForNullInteger
    /// yields.
    /// </summary>
    public int Save(int OFF_Id, int SBA_Id, int SBI_Id, int BAT_Id, int REG_Id, int EMP_Id, int VHC_Id, decimal SBA_Value, string SBA_Descr)
    {
      return Util.CheckForNullInteger(
        ExecuteScalar("k2_sba_save",
        "OFF_Id", OFF_Id,
        "SBA_Id", SBA_Id,
        "SBI_Id", SBI_Id,
        "BAT_Id", BAT_Id,
        "REG_Id", NullIfZeroOrEmpty(REG_Id),
        "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
        "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
        "SBA_Value", SBA_Value,
        "SBA_Descr", SBA_Descr
        ));
    }

    /// <summary>
    /// The scalar is read as a bool and then inverted, so a true answer from k2_sba_check_delete
    /// makes this method return false (do not delete), and null reads through CheckForNullBool.
    /// </summary>
    public bool CheckDelete(int OFF_Id, int SBA_Id)
    {
      return !Util.CheckForNullBool(ExecuteScalar("k2_sba_check_delete", "OFF_Id", OFF_Id, "SBA_Id", SBA_Id));
    }
    public bool Delete(int OFF_Id, int SBA_Id)
    {
      return ExecuteNonQuery("k2_sba_delete", "OFF_Id", OFF_Id, "SBA_Id", SBA_Id);
    }
  }
}
