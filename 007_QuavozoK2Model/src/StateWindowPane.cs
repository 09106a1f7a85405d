/*
 * Describes one pane read from a DataRow, with its SWP_ columns and a list of StateWindowWindow
 * items that the constructor creates empty and Load leaves alone. LoadAsSearchResult reads
 * nothing, so every value comes from the direct casts in Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowPane : ModelBase
    {
        public Int32 SWP_Id { get; set; }
        public Int32 SWP_SWG_Id { get; set; }
        public Int32 SWP_Order { get; set; }
        public String SWP_Name { get; set; }
        public Boolean SWP_Default { get; set; }
        public Boolean SWP_Active { get; set; }
        public List<StateWindowWindow> StateWindowWindows { get; set; }

        public StateWindowPane()
        {
            SWP_Name = String.Empty;
            // IsActive is inherited and set only here, while Load fills the separate SWP_Active
            // column and leaves IsActive as it is.
            IsActive = true;
            StateWindowWindows = new List<StateWindowWindow>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            SWP_Id = (Int32)dr["SWP_Id"];
            SWP_SWG_Id = (Int32)dr["SWP_SWG_Id"];
            SWP_Order = (Int32)dr["SWP_Order"];
            SWP_Name = (String)dr["SWP_Name"];
            SWP_Default = (Boolean)dr["SWP_Default"];
            SWP_Active = (Boolean)dr["SWP_Active"];
        }
    }
}
