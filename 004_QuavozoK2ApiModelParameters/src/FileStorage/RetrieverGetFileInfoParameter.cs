/*
 * Request data holding OFF_Id and FSF_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class RetrieverGetFileInfoParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 FSF_Id { get; set; }
    }
}
