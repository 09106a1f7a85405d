/*
 * Same shape as the Int32 attribute request, except that the optional value is a nullable
 * DateTime.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceGetFileStorageAttributexParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 FST_Id { get; set; }

        public String key { get; set; }

        public DateTime? value { get; set; }
    }
}
