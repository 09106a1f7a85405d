/*
 * Holds a terminal message with a validity window and fills it from a DataRow. Load calls
 * LoadAsSearchResult for the id, header and active flag, then reads the validity dates and the
 * text.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TerminalMessage : ModelBase
    {
        #region Properties

        public Int32 TME_Id { get; set; }
        public DateTime TME_ValidFrom { get; set; }
        public DateTime? TME_ValidUntil { get; set; }
        public String TME_Header { get; set; }
        public String TME_Text { get; set; }
        public Boolean TME_Active { get; set; }

        #endregion

        #region Constructors

        public TerminalMessage()
        {
            // A new message starts valid from today's date at midnight, has no end date and is
            // active.
            TME_ValidFrom = DateTime.Today;
            TME_ValidUntil = null;
            TME_Header = string.Empty;
            TME_Text = string.Empty;
            TME_Active = true;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TME_Id = (Int32)dr["TME_Id"];
            // ToString turns a DBNull header or text into an empty string instead of throwing,
            // unlike the cast used for TME_Active.
            TME_Header = dr["TME_Header"].ToString();
            TME_Active = (Boolean)dr["TME_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // Convert.ToDateTime throws on DBNull, so ValidFrom must be present in the row.
            // ValidUntil goes through Util.CheckForNullableDate into a nullable property.
            TME_ValidFrom = Convert.ToDateTime(dr["TME_ValidFrom"]);
            TME_ValidUntil = Util.CheckForNullableDate(dr["TME_ValidUntil"]);
            TME_Text = dr["TME_Text"].ToString();
        }

        #endregion
    }
}
