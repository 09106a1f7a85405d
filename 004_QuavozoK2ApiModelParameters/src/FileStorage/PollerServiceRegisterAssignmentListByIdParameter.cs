/*
 * Request data with two Int32 ids and two strings, OFF_Id, FST_Id, assignmentListId and
 * logicalFileName; the assignment list id is text, not a number.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceRegisterAssignmentListByIdParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 FST_Id { get; set; }

        /// <summary>
        /// assignmentListId
        /// </summary>
        public String assignmentListId { get; set; }

        public String logicalFileName { get; set; }
    }
}
