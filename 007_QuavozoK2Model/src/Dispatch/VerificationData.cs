/*
 * Collects change markers from a seven-table DataSet into typed tuple lists for free text
 * messages, shipment changes, working sessions, employees, vehicles and deliveries, plus a
 * completeness flag and a server time. The constructor creates empty lists, so Load only appends,
 * and calling Load twice on one object adds every entry again. Tables are read by position, so the
 * producing query must return them in exactly this order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    public class VerificationData : ModelBase
    {
        public bool IsCompleteVerification { get; set; }
        public DateTime VerifyDataServerTime { get; set; }
        public List<(int OFF_Id, int FTM_Id, DateTime FTM_Changed)> FreeTextMessages { get; set; }
        public List<(int OFF_Id, int SCA_Id, DateTime SCA_Changed)> ShipmentChanges { get; set; }
        public List<(int OFF_Id, int WSE_Id, DateTime WSE_Changed)> WorkingSessions { get; set; }
        public List<(int OFF_Id, int EMP_Id, int? EMP_POL_Id, DateTime? EMP_QueueChanged)> Employees { get; set; }
        public List<(int OFF_Id, int VHC_Id, int? VHC_POL_Id, DateTime? VHC_QueueChanged)> Vehicles { get; set; }
        public List<(int OFF_Id, int DEL_Id, DateTime DEL_Changed, int DEL_PartialChanges)> Deliveries { get; set; }

        public VerificationData()
        {
            FreeTextMessages = new List<(int OFF_Id, int FTM_Id, DateTime FTM_Changed)>();
            ShipmentChanges = new List<(int OFF_Id, int SCA_Id, DateTime SCA_Changed)>();
            WorkingSessions = new List<(int OFF_Id, int WSE_Id, DateTime WSE_Changed)>();
            Employees = new List<(int OFF_Id, int EMP_Id, int? EMP_POL_Id, DateTime? EMP_QueueChanged)>();
            Vehicles = new List<(int OFF_Id, int VHC_Id, int? VHC_POL_Id, DateTime? VHC_QueueChanged)>();
            Deliveries = new List<(int OFF_Id, int DEL_Id, DateTime DEL_Changed, int DEL_PartialChanges)>();
        }

        public void Load(DataSet ds)
        {
            // If Util.DataSetNothing rejects the input, every list stays empty,
            // IsCompleteVerification stays false and VerifyDataServerTime stays at
            // DateTime.MinValue.
            if (Util.DataSetNothing(ds)) { return; }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                FreeTextMessages.Add(((int)dr["OFF_Id"], (int)dr["FTM_Id"], (DateTime)dr["FTM_Changed"]));
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                ShipmentChanges.Add(((int)dr["OFF_Id"], (int)dr["SCA_Id"], (DateTime)dr["SCA_Changed"]));
            }

            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                // This tuple takes its id and time from the SWR_WSE_Id and SWR_Changed columns,
                // even though the tuple elements are named WSE_Id and WSE_Changed.
                WorkingSessions.Add(((int)dr["OFF_Id"], (int)dr["SWR_WSE_Id"], (DateTime)dr["SWR_Changed"]));
            }

            foreach (DataRow dr in ds.Tables[3].Rows)
            {
                // Employee and vehicle rows keep their queue link and queue change time as
                // nullable values read through the Util helpers. The ids and office are unboxed
                // directly.
                Employees.Add(((int)dr["OFF_Id"], (int)dr["EMP_Id"], Util.CheckForNullableInteger(dr["EMP_POL_Id"]), Util.CheckForNullableDate(dr["EMP_QueueChanged"])));
            }

            foreach (DataRow dr in ds.Tables[4].Rows)
            {
                Vehicles.Add(((int)dr["OFF_Id"], (int)dr["VHC_Id"], Util.CheckForNullableInteger(dr["VHC_POL_Id"]), Util.CheckForNullableDate(dr["VHC_QueueChanged"])));
            }

            foreach (DataRow dr in ds.Tables[5].Rows)
            {
                // DEL_PartialChanges is unboxed as byte and then widened to the tuple's int, so
                // the column must hold a byte. For example, a stored 3 becomes int 3 in the tuple.
                Deliveries.Add(((int)dr["OFF_Id"], (int)dr["DEL_Id"], (DateTime)dr["DEL_Changed"], (byte)dr["DEL_PartialChanges"]));
            }

            // The seventh table must have at least one row. Only its first row is read, for both
            // the completeness flag and the server time.
            IsCompleteVerification = (bool)ds.Tables[6].Rows[0]["IsCompleteVerification"];
            VerifyDataServerTime = (DateTime)ds.Tables[6].Rows[0]["VerifyDataServerTime"];
        }
    }
}
