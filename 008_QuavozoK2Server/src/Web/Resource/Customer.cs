/*
 * Reads and writes customer records for one OFF_Id through three named commands run by the
 * inherited DatabaseAccess helpers. GetSingle returns a DataSet for one customer. Save sends the
 * customer's own fields plus an invoice address and a visit address, and returns an integer taken
 * from a scalar result. GetNextFreeCustomerNumber returns a string. No state is kept between
 * calls, and every method passes OFF_Id as its first name-value pair.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Resource
{
    public class Customer : DatabaseAccess
    {
       /// <summary>
       /// Both ids are passed unchanged, and the DataSet is whatever the command returns; nothing
       /// here checks for zero ids or empty tables.
       /// </summary>
       public DataSet GetSingle(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet("k2_inetr_cus_get_single"
                , "OFF_Id", OFF_Id
                , "CUS_Id", CUS_Id
                );
        }

        public int Save(
       int OFF_Id,
       int CUS_Id,
       int CUS_COU_Id_Invoice,
       int CUS_COU_Id_Visit,
       string CUS_CustomerNumber,
       string CUS_CustomerCode,
       string CUS_Name,
       string CUS_OrgNo,
       string CUS_Phone1,
       string CUS_EmailAddress,
        string CUS_AddrLine1Inv,
       string CUS_AddrLine2Inv,
       string CUS_AddrLine3Inv,
       string CUS_CompanyInv,
       string CUS_StreetInv,
       string CUS_StreetNoInv,
       string CUS_ZipCodeInv,
       string CUS_CityInv,
       string CUS_StateInv,

       string CUS_AddrLine1Visit,
       string CUS_AddrLine2Visit,
       string CUS_AddrLine3Visit,
       string CUS_CompanyVisit,
       string CUS_StreetVisit,
       string CUS_StreetNoVisit,
       string CUS_ZipCodeVisit,
       string CUS_CityVisit,
       string CUS_StateVisit)
        {
            // Parameters go as alternating name and value arguments, so each name string must be
            // followed by its own value. The pair order differs from the signature order (CUS_Name
            // comes before CUS_CustomerNumber), so a new field needs both a parameter and its own
            // name-value pair. The scalar result passes through Util.CheckForNullInteger before it
            // is returned.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetr_cus_save"
            , "OFF_Id", OFF_Id
            , "CUS_Id", CUS_Id
            , "CUS_COU_Id_Invoice", CUS_COU_Id_Invoice
            , "CUS_COU_Id_Visit", CUS_COU_Id_Visit
            , "CUS_Name", CUS_Name
            , "CUS_CustomerNumber", CUS_CustomerNumber
            , "CUS_CustomerCode", CUS_CustomerCode
            , "CUS_OrgNo", CUS_OrgNo
            , "CUS_Phone1", CUS_Phone1
            , "CUS_EmailAddress", CUS_EmailAddress

            ,"CUS_AddrLine1Inv",CUS_AddrLine1Inv
            ,"CUS_AddrLine2Inv",CUS_AddrLine2Inv
            ,"CUS_AddrLine3Inv",CUS_AddrLine3Inv
            ,"CUS_CompanyInv",CUS_CompanyInv
            ,"CUS_StreetInv",CUS_StreetInv
            ,"CUS_StreetNoInv",CUS_StreetNoInv
            ,"CUS_ZipCodeInv",CUS_ZipCodeInv
            ,"CUS_CityInv",CUS_CityInv
            ,"CUS_StateInv",CUS_StateInv

            , "CUS_AddrLine1Visit", CUS_AddrLine1Visit
            , "CUS_AddrLine2Visit", CUS_AddrLine2Visit
            , "CUS_AddrLine3Visit", CUS_AddrLine3Visit
            , "CUS_CompanyVisit", CUS_CompanyVisit
            , "CUS_StreetVisit", CUS_StreetVisit
            , "CUS_StreetNoVisit", CUS_StreetNoVisit
            , "CUS_ZipCodeVisit", CUS_ZipCodeVisit
            , "CUS_CityVisit", CUS_CityVisit
            , "CUS_StateVisit", CUS_StateVisit

                ));
        }

       public string GetNextFreeCustomerNumber(int OFF_Id)
       {
           // The scalar result passes through Util.CheckForNullString, so callers get a string
           // rather than the raw object.
           return Util.CheckForNullString(ExecuteScalar("k2_inetr_cus_get_next_free_customer_number"
           , "OFF_Id", OFF_Id
               ));
       }
    }
        
   
}
