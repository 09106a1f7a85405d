/*
 * Fills the three integer ids from one data row by direct Int32 casts, so a DBNull or non-integer
 * value in any of these columns throws InvalidCastException.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class DeliveryScheduledTemplateInformation : ModelBase
    {
        public Int32 DEL_Id { get; set; }
        public Int32 DEL_Id_ScheduledTemplate { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            DEL_Id = (Int32)dr["DEL_Id"];
            DEL_Id_ScheduledTemplate = (Int32)dr["DEL_Id_ScheduledTemplate"];          
        }
    }
}
