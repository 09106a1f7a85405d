/*
 * Request data with OFF_Id, FST_Id, a string key and an optional Int32 value that stays null
 * unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceGetFileStorageAttributeParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 FST_Id { get; set; }

        public String key { get; set; }

        public Int32? value { get; set; }
    }
}
