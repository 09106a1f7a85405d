/*
 * Holds an auto-dispatch rule read from a DataRow, with text match fields that start as empty
 * strings. OFF_Id, AUD_Id, AUD_ROU_Id and AUD_AUT_Id are cast directly and must be present and
 * non-null; every other column is read through a Quavozo.Utility helper.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class AutoDispatchRule : ModelBase
    {
        public int AUD_Id { get; set; }
        public int AUD_ROU_Id { get; set; }
        public int AUD_AUT_Id { get; set; }
        public int AUD_HUB_Id { get; set; }
        public int AUD_COU_Id { get; set; }
        public string AUD_Like { get; set; }
        public string AUD_Start { get; set; }
        public string AUD_Stop { get; set; }
        public string AUD_City { get; set; }
        public DateTime? AUD_Time { get; set; }
        public int AUD_PlusDays { get; set; }

        /// <summary>
        /// Empty strings rather than null let string comparisons on a new, unloaded rule run
        /// without null checks.
        /// </summary>
        public AutoDispatchRule()
        {
            AUD_Like = "";
            AUD_Start = "";
            AUD_Stop = "";
            AUD_City = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            AUD_Id = (int)dr["AUD_Id"];
            AUD_ROU_Id = (int)dr["AUD_ROU_Id"];
            AUD_AUT_Id = (int)dr["AUD_AUT_Id"];
            // AUD_HUB_Id, AUD_COU_Id and AUD_PlusDays are non-nullable ints, so whatever the
            // helper returns for a stored null cannot be kept here as null.
            AUD_HUB_Id = dr["AUD_HUB_Id"].CheckForNullInteger();
            AUD_COU_Id = dr["AUD_COU_Id"].CheckForNullInteger();
            AUD_Like = dr["AUD_Like"].CheckForNullString();
            AUD_Start = dr["AUD_Start"].CheckForNullString();
            AUD_Stop = dr["AUD_Stop"].CheckForNullString();
            AUD_City = dr["AUD_City"].CheckForNullString();
            AUD_Time = dr["AUD_Time"].CheckForNullableDate();
            AUD_PlusDays = dr["AUD_PlusDays"].CheckForNullInteger();
        }
    }
}
