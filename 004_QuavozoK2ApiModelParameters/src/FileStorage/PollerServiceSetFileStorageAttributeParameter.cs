/*
 * Request data with OFF_Id, FST_Id and a key, plus value slots typed Int32, DateTime, String and
 * Decimal, each of which may be left null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceSetFileStorageAttributeParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 FST_Id { get; set; }

        public String key { get; set; }

        public Int32? integerValue { get; set; }

        public DateTime? dateValue { get; set; }

        public String stringValue { get; set; }

        public Decimal? decimalValue { get; set; }
    }
}
