/*
 * Finds customers and subcontractors from GUID strings and saves GUID links for them, all through
 * stored procedures. The two lookups return the raw DataSet. The two saves turn each returned row
 * into a pair of office id and customer or subcontractor id.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Link : DatabaseAccess
    {
        public DataSet GetCustomerFromGuid(int OFF_Id, string CUS_Guid)
        {
            // new Guid throws for a null or badly formed string before any database call is made.
            return ExecuteDataSet("k2_link_get_customer_from_guid", "OFF_Id", OFF_Id, "CUS_Guid", new Guid(CUS_Guid));
        }

        public DataSet GetSubcontractorFromGuid(int OFF_Id, string SCO_Guid)
        {
            return ExecuteDataSet("k2_link_get_subcontractor_from_guid", "OFF_Id", OFF_Id, "SCO_Guid", new Guid(SCO_Guid));
        }

        public List<Model.OfficeIdAndId> SaveCustomerGuid(int OFF_Id, int CUS_Id, string CUS_Guid, int USR_Id)
        {
            var _rtn = new List<Model.OfficeIdAndId>();
            // Unlike the lookups, the save passes the GUID as the string it was given, not as a
            // parsed Guid.
            DataSet rs = ExecuteDataSet("k2_link_create_save_customer_guid", "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CUS_Guid", CUS_Guid, "USR_Id", USR_Id);

            // When Util.DataSetNothing is true the method returns null, not an empty list, so
            // callers must handle both.
            if (Util.DataSetNothing(rs))
            {
                return null;
            }

            foreach (DataRow dr in rs.Tables[0].Rows)
            {
                // Both columns are cast straight to int, so a DBNull in either one throws
                // InvalidCastException.
                _rtn.Add(new Model.OfficeIdAndId((int)dr["OFF_Id"], (int)dr["CUS_Id"]));
            }

            return _rtn;
        }

        public List<Model.OfficeIdAndId> SaveSubcontractorGuid(int OFF_Id, int SCO_Id, string SCO_Guid, int USR_Id, bool partnershipType)
        {
            var _rtn = new List<Model.OfficeIdAndId>();
            // partnershipType is sent as the Type parameter. The result is handled the same way as
            // in SaveCustomerGuid, with SCO_Id as the second value of each pair.
            DataSet rs = ExecuteDataSet("k2_link_create_save_subcontractor_guid", "OFF_Id", OFF_Id, "SCO_Id", SCO_Id, "SCO_Guid", SCO_Guid, "USR_Id", USR_Id, "Type", partnershipType);

            if (Util.DataSetNothing(rs))
            {
                return null;
            }

            foreach (DataRow dr in rs.Tables[0].Rows)
            {
                _rtn.Add(new Model.OfficeIdAndId((int)dr["OFF_Id"], (int)dr["SCO_Id"]));
            }

            return _rtn;
        }
    }
}
