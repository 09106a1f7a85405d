/*
 * Request data pairing OFF_Id with a freight bill string; nothing here checks the string.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceGetMatchingOrdersForFreightBillParameter
    {
        public Int32 OFF_Id { get; set; }

        public String freightBill { get; set; }
    }
}
